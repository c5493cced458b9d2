// Stand-in for the Windows Tablet PC SDK (Microsoft.Ink), which no package serves and which
// needs Windows. It holds only what the program names: the ink renderer that the speed and
// pressure chart creates, and draws nothing with.
namespace Microsoft.Ink
{
    public class Renderer
    {
    }
}
