/*
 * Turns raw tablet measures (distance, area, speed, time and pressure) into display strings and
 * their unit labels, and converts dates to and from a yyyyMMdd file form. Each measure method
 * divides by a fixed constant and formats with a pattern. ToString(string) uses the current
 * culture, so the decimal separator follows the user's settings.
 */
using System;
using System.Globalization;

namespace egraphing.src
{
    public static class Formato
    {

        #region CONSTANTES

        /// <summary>
        /// Divisor for displayed distance; areaParaMostrar divides by its square.
        /// </summary>
        private const float DIVISOR_DISTANCIA_EN_UNIDADES_TABLETA = 1000.0F;
        private const string FORMATO_DISTANCIA = "0.00";

        private const int DIVISOR_TIEMPO_EN_MILISEGUNDOS = 1000;
        private const string FORMATO_TIEMPO = "0.00";

        /// <summary>
        /// A divisor of 1 leaves speed unscaled, so only the two-decimal format applies.
        /// </summary>
        private const float DIVISOR_VELOCIDAD_EN_UNIDADES_POR_MILISEGUNDO = 1.0F;
        private const string FORMATO_VELOCIDAD = "0.00";

        private const string FORMATO_PRESION = "0";

        private const string FORMATO_FECHA_ARCHIVO = "yyyyMMdd";
        private const string FORMATO_FECHA_MOSTRAR = "dd/MM/yyyy";

        #endregion CONSTANTES

        #region UNIDADES

        public static string UnidadTiempoParaMostrar
        {
            get { return "seg"; }
        }

        public static string UnidadDistanciaParaMostrar
        {
            get { return "cm"; }
        }

        public static string UnidadAreaParaMostrar
        {
            get { return "cm2"; }
        }

        public static string UnidadPresionParaMostrar
        {
            get { return ""; }
        }

        public static string UnidadVelocidadParaMostrar
        {
            get { return ""; }
        }

        #endregion UNIDADES

        #region TO STRING

        public static string distanciaParaMostrar(Double unidadesWacom)
        {
            return (unidadesWacom / DIVISOR_DISTANCIA_EN_UNIDADES_TABLETA).ToString(FORMATO_DISTANCIA);
        }

        public static string areaParaMostrar(Double unidadesWacomCuadradas)
        {
            // Example: 2,500,000 square units / 1000² = 2.5, which formats as "2.50".
            return (unidadesWacomCuadradas / Math.Pow(DIVISOR_DISTANCIA_EN_UNIDADES_TABLETA, 2)).ToString(FORMATO_DISTANCIA);
        }

        public static string velocidadParaMostrar(Double unidadesWacomPorMilisegundo)
        {
            return (unidadesWacomPorMilisegundo / DIVISOR_VELOCIDAD_EN_UNIDADES_POR_MILISEGUNDO).ToString(FORMATO_VELOCIDAD);
        }

        public static string tiempoParaMostrar(Double milisegundos)
        {
            // Example: 1534 ms / 1000 = 1.534, which formats as "1.53".
            return (milisegundos / DIVISOR_TIEMPO_EN_MILISEGUNDOS).ToString(FORMATO_TIEMPO);
        }

        public static string presionParaMostrar(Double unidadesDePresion)
        {
            // The "0" pattern rounds to a whole number, so 511.6 shows as "512".
            return unidadesDePresion.ToString(FORMATO_PRESION);
        }

        public static string fechaParaArchivo(DateTime fecha)
        {
            return fecha.ToString(FORMATO_FECHA_ARCHIVO);
        }

        /// <summary>
        /// Parses exactly yyyyMMdd with the invariant culture. Any failure, including null, a wrong
        /// length or a month of 13, returns DateTime.MinValue, so callers must test for MinValue
        /// rather than catch an exception.
        /// </summary>
        public static DateTime fechaDesdeArchivo(string fecha)
        {
            DateTime fechaDevolver = DateTime.MinValue;
            try
            {
                fechaDevolver = DateTime.ParseExact(fecha, FORMATO_FECHA_ARCHIVO, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                //nada - dejamos el valor de la fecha minima
            }
            return fechaDevolver;
        }

        public static string fechaParaMostrar(DateTime fecha)
        {
            return fecha.ToString(FORMATO_FECHA_MOSTRAR);
        }

        #endregion TO_STRING

    }
}
