/*
 * Keeps process-wide tablet settings in static fields, read and written through static properties:
 * brand, model name, maximum pressure, size in two unit systems, transform coefficients and aspect
 * ratio. InicializarDefault fills only brand, HIMMETRIC size and maximum pressure from constants;
 * the other fields keep their default null or 0 until a caller sets them.
 * getFileExtensionPorTablet depends on the brand, so the brand should be set before it is called.
 */
namespace egraphing.src
{
    public static class Tableta
    {

        #region ENUMERADOS

        public enum enMarcaTableta
        {
            /// <summary>
            /// DESCONOCIDA is 0, the default value of marca before any assignment.
            /// </summary>
            DESCONOCIDA = 0,
            WACOM = 1,
        }

        #endregion ENUMERADOS

        #region CONSTANTES

        /// <summary>
        /// These constants are double but are written with float literals, so 4.01F widens to about
        /// 4.0100002 rather than exactly 4.01.
        /// </summary>
        private const double WACOM_ANCHO = 4.01F;
        private const double WACOM_ALTO = 2.99F;

        private const double WACOM_430_ANCHO = 3.8F;
        private const double WACOM_430_ALTO = 2.4F;

        private const double WACOM_530_ANCHO = 3.8F;
        private const double WACOM_530_ALTO = 2.4F;

        private const int PRESION_DEFAULT = 1024;

        /// <summary>
        /// The default HIMMETRIC size: 10800 / 6480 gives a width-to-height ratio of 5:3.
        /// </summary>
        private const long ANCHO_HM_WACOM530 = 10800;
        private const long ALTO_HM_WACOM530 = 6480;
        
        #endregion CONSTANTES

        #region VARIABLES_ESTATICAS

        private static enMarcaTableta marca;
        private static string nombreModelo;
        private static float maxPresion;
        private static double alto;
        private static double ancho;
        private static float altoHM;
        private static float anchoHM;
        private static float relacionAnchoSobreAlto;
        private static float coefTransfX;
        private static float coefTransfY;

        #endregion VARIABLES_ESTATICAS

        #region PROPIEDADES

        public static enMarcaTableta Marca
        {
            get { return marca; }
            set { marca = value; }
        }

        public static string NombreModelo
        {
            get { return nombreModelo; }
            set { nombreModelo = value; }
        }

        public static float MaxPresion
        {
            get { return maxPresion; }
            set { maxPresion = value; }
        }

        public static double Ancho
        {
            get { return ancho; }
            set { ancho = value; }
        }

        public static double Alto
        {
            get { return alto; }
            set { alto = value; }
        }

        public static float AnchoHIMMETRIC
        {
            get { return anchoHM; }
            set { anchoHM = value; }
        }

        public static float AltoHIMMETRIC
        {
            get { return altoHM; }
            set { altoHM = value; }
        }
        
        public static float CoefTransfX
        {
            get { return coefTransfX; }
            set { coefTransfX = value; }
        }
        
        public static float CoefTransfY
        {
            get { return coefTransfY; }
            set { coefTransfY = value; }
        }
        
        public static float RelacionAnchoSobreAlto
        {
            get { return relacionAnchoSobreAlto; }
            set { relacionAnchoSobreAlto = value; }
        }
        
        #endregion PROPIEDADES

        #region METODOS_PUBLICOS

        public static void InicializarDefault()
        {
            marca = enMarcaTableta.WACOM;
            // The long constants convert implicitly to float; both values fit exactly.
            altoHM = ALTO_HM_WACOM530;
            anchoHM = ANCHO_HM_WACOM530;
            maxPresion = PRESION_DEFAULT;
        }

        /// <summary>
        /// Any brand other than WACOM, including the unset DESCONOCIDA, gives ".EG2". The two
        /// extensions differ in letter case, which matters wherever comparisons are case-sensitive.
        /// </summary>
        public static string getFileExtensionPorTablet()
        {
            if (marca == enMarcaTableta.WACOM)
            {
                return ".egp";
            }
            else
            {
                return ".EG2";
            }
        }

        #endregion METODOS_PUBLICOS

    }
}
