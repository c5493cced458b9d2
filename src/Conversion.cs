/*
 * Converts distances between tablet units and screen units through one shared scale,
 * escalaPanelTableta, which is set through RelacionEscalaPanelTableta.
 */
using System;

namespace egraphing.src
{
    public static class Conversion
    {

        #region VARIABLES_ESTATICAS

        private static double escalaPanelTableta;

        #endregion VARIABLES_ESTATICAS

        #region METODOS_PUBLICOS

        /// <summary>
        /// Divides by the scale and rounds with Convert.ToInt32. Example: 250 with a scale of 10
        /// gives 25. A scale of 0 makes the quotient infinite or NaN, and Convert.ToInt32 rejects
        /// that with OverflowException.
        /// </summary>
        public static int distanciaTabletaAPantalla(double distanciaTableta)
        {
            return Convert.ToInt32(distanciaTableta / escalaPanelTableta);
        }

        /// <summary>
        /// Returns 0 when the scale is not positive, including while it is still unset.
        /// </summary>
        public static double distanciaPantallaATableta(double distanciaPanel)
        {
            if (escalaPanelTableta > 0)
            {
                return distanciaPanel * escalaPanelTableta;
            }
            return 0;
        }

        #endregion METODOS_PUBLICOS

        #region PROPIEDADES

        public static double RelacionEscalaPanelTableta
        {
            set { escalaPanelTableta = value; }
            get { return escalaPanelTableta; }
        }

        #endregion PROPIEDADES

    }
}
