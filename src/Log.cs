/*
 * Appends one semicolon-separated line per call to e-graphing.log in an egraphing folder under the
 * user's application-data folder, opening and closing the file each time. Each line holds a
 * timestamp, the four-part product version, the entry type, the process, the detail and optional
 * extra text.
 */
using System;

namespace egraphing.src
{
    static class Log
    {

        public enum enTipo
        {
            INF,
            WRN,
            ERR
        }

        public enum enProceso
        {
            GRL,
            CPT,
            GRF,
            INF,
            ARC,
            EXP,
            TBT
        }

        public static void escribir(enTipo tipo, enProceso proceso, string detalle, string infoAdicional = "")
        {

            //escribe el log ordenadamente en el sig formato:
            //FECHAHORA;VERSION;TIPO(ERR, WRN, INF);PROCESO;DETALLE; INFORMACION_ADICIONAL
            //este método se podria demorar. hay que tener eso en cuenta


            Version versionSistema = new Version(System.Windows.Forms.Application.ProductVersion);
            // Missing Build or Revision parts of the product version are -1 in Version, so a
            // two-part version is written as "1.2.-1.-1".
            string version = versionSistema.Major.ToString() + "." + versionSistema.Minor.ToString() + "." + versionSistema.Build.ToString() + "." + versionSistema.Revision.ToString();

            // CreateDirectory does nothing when the folder already exists, so calling it on every
            // write is harmless.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/egraphing/");

            System.IO.StreamWriter writer = new System.IO.StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/egraphing/" + "e-graphing.log", true);

            // The timestamp pattern ends in "ff", hundredths of a second. Semicolons inside
            // detalle or infoAdicional are written as they are.
            writer.WriteLine(DateTime.Now.ToString("yyyyMMddHHmmssff") + ";" +
                                version + ";" + 
                                Enum.GetName(typeof(enTipo), tipo) + ";" + 
                                proceso.ToString() + ";" + 
                                detalle + ";" +
                                infoAdicional);

            writer.Close();
        }

    }
}
