// Stand-in for the hardware-key (dongle) driver, which can't be had here. It always answers
// that no key is present: no start, setting or test makes it answer otherwise.
namespace Llave
{
    public static class DriverLlave
    {
        /// <summary>
        /// Code of the key that is plugged in, or 0 when there is none.
        /// </summary>
        public static int LeerCodigo()
        {
            return 0;
        }
    }
}
