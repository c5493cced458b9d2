/*
 * Adds private enums to the main form, one for its tab indexes and one for tool modes, whose
 * explicit values are not contiguous.
 */
using System.Windows.Forms;

using egraphing.src;

namespace egraphing
{
    public partial class egraphing : FormBase
    {

        private enum enTabs { CASO = 0, FASES = 1, REPRODUCCION = 2, ANALISIS = 3 };
        private enum enUtilidades { NINGUNA = 0, REGLA = 3, RECORTE = 4, CALIBRAR_JPG = 5, COMPAS = 7, WITTGENSTEIN = 8, ZOOM = 9 };
    }
}
