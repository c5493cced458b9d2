using System.Text;

namespace egraphing.src
{
    public static class Global
    {
        /// <summary>
        /// A point with pen pressure is physical; without it, peripheral when it is marked as
        /// coming from the periphery, and aerial otherwise.
        /// </summary>
        public static enTipoTrazo DeterminaTipoTrazoPunto(Punto punto)
        {
            if (punto.Presion > 0)
                return enTipoTrazo.FISICO;
            if (punto.VieneDePeriferia)
                return enTipoTrazo.PERIFERICO;
            return enTipoTrazo.AEREO;
        }

        /// <summary>
        /// File name suggested for a case, without extension: name and description joined by
        /// "_", with every character other than a letter, a digit or '-' turned into '_'.
        /// Example: "Ana Gómez", "dictado 1/2" gives "Ana_Gómez_dictado_1_2".
        /// </summary>
        public static string GenerarNombreArchivo(string nombre, string descripcion)
        {
            StringBuilder archivo = new StringBuilder((nombre + "_" + descripcion).Trim());
            for (int i = 0; i < archivo.Length; i++)
            {
                if (!char.IsLetterOrDigit(archivo[i]) && archivo[i] != '-')
                    archivo[i] = '_';
            }
            return archivo.ToString();
        }
    }
}
