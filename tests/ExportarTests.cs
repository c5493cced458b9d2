/*
 * Exports the example case from the main window as a PDF report and as a CSV table of phases, then
 * reads both files back. The PDF test first puts the header image and the signature font in place.
 * It then checks the page count, some of the text, and that the signature line fits on the page.
 * The CSV test checks the header row, two phase rows and the total.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using egraphing.src;
using iTextSharp.text.pdf;
using Xunit;

namespace egraphing.Tests
{
    public class ExportarTests
    {
        /// <summary>
        /// Puts the processed example case into a fresh main window and shows it, which is the
        /// state both exports read from.
        /// </summary>
        static global::egraphing.egraphing VentanaConCaso()
        {
            var ventana = Privado.Ventana();
            Privado.Asignar(ventana, "casoActivo", Privado.CasoProcesado(Privado.CasoEjemplo));
            Privado.Llamar(ventana, "MostrarCasoNuevo");
            return ventana;
        }

        [Fact]
        public void ElInformeTieneCuatroPaginasConElCasoYSusFases()
        {
            // The report reads its header beside the running program, here the test host.
            string cabecera = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "pdf_header.jpg");
            // The image is copied only when it is missing, so repeated runs reuse the copy.
            if (!File.Exists(cabecera))
                File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "pdf_header.jpg"), cabecera);
            // The test host does not read the program's configuration; the signature takes the
            // font that it ships.
            string fuente = XDocument.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "egraphing.exe.config"))
                .Descendants("setting").Single(s => (string)s.Attribute("name") == "rutaFuenteFirma").Value;
            // Settings1.Default is reached by reflection, and the font path from the shipped
            // config is written into it so the report can find the font.
            var ajustes = (System.Configuration.SettingsBase)typeof(Caso).Assembly.GetType("egraphing.src.Settings1").GetProperty("Default").GetValue(null);
            ajustes["rutaFuenteFirma"] = fuente;
            var ventana = VentanaConCaso();
            string archivo = Path.Combine(Path.GetTempPath(), "informe.pdf");
            Privado.Llamar(ventana, "generarInformePDF", archivo);

            var lector = new PdfReader(archivo);
            Assert.Equal(4, lector.NumberOfPages);
            // Each page's content stream is decoded as Windows-1252, the code page the font is
            // created with, so the Spanish text can be searched as plain strings.
            string texto = string.Concat(Enumerable.Range(1, 4).Select(p => Encoding.GetEncoding(1252).GetString(lector.GetPageContent(p))));
            Assert.Contains("Nombre: Ana Gomez", texto);
            Assert.Contains("(" + Formato.distanciaParaMostrar(2300) + ")", texto);
            Assert.Contains("(" + Formato.distanciaParaMostrar(3000) + ")", texto);
            // The signature line, at 12 points from x 350, ends inside the page.
            float anchoFirma = BaseFont.CreateFont(fuente, BaseFont.CP1252, BaseFont.NOT_EMBEDDED).GetWidthPoint("Firma y sello del Profesional interviniente", 12);
            // The line's width at 12 points, plus its start at x 350, has to stay below the width
            // of page 1.
            Assert.True(350 + anchoFirma < lector.GetPageSize(1).Width);
        }

        [Fact]
        public void LaTablaDeDatosTieneLasFilasDeLasFases()
        {
            var ventana = VentanaConCaso();
            string archivo = Path.Combine(Path.GetTempPath(), "fases.csv");
            Privado.Llamar(ventana, "exportarTablaCSV", archivo);

            string[] lineas = File.ReadAllLines(archivo);
            // The header ends in a semicolon, and so does every data row.
            Assert.Equal("N°;Hilo(cm);Tiempo(seg);Velocidad;Presión;", lineas[0]);
            Assert.Equal("1;" + Formato.distanciaParaMostrar(1000) + ";" + Formato.tiempoParaMostrar(30) + ";" + Formato.velocidadParaMostrar(1000 / 30.0) + ";200;", lineas[1]);
            Assert.Equal("2;" + Formato.distanciaParaMostrar(1300) + ";" + Formato.tiempoParaMostrar(10) + ";" + Formato.velocidadParaMostrar(130) + ";400;", lineas[5]);
            // Only the first two fields of the TOTAL row are compared: 5600 is 2300 + 3000 + 300.
            Assert.Equal("TOTAL;" + Formato.distanciaParaMostrar(5600), string.Join(";", lineas.Last().Split(';').Take(2)));
        }
    }
}
