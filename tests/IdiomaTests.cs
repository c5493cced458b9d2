/*
 * Checks the language switch: Idioma retranslates menu items, tabs and list columns into Russian
 * and back to Spanish. It also checks that the chosen language survives a restart, and that the
 * point export writes one row per point. The restart test runs the tests' own executable under
 * mono through Arranque. Each run prints the Abrir text it starts with, then switches the language
 * for the next run.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using egraphing.src;
using Xunit;

namespace egraphing.Tests
{
    public class IdiomaTests
    {
        [Fact]
        public void IdiomaTraduceAlRusoYVuelveAlEspanol()
        {
            // The settings object is reached by reflection, and its current language is saved so
            // it can be restored afterwards.
            var ajustes = (SettingsBase)typeof(Caso).Assembly.GetType("egraphing.src.Settings1").GetProperty("Default").GetValue(null);
            object anterior = ajustes["idiomaSel"];
            try
            {
                var ventana = Privado.Ventana();
                var menu = Privado.Campo<ToolStrip>(ventana, "tsMenu");
                var fases = Privado.Campo<ListView>(ventana, "lvFases");

                ajustes["idiomaSel"] = "ru";
                ventana.Idioma(ventana);
                Assert.Equal("Открыть", menu.Items["tsAbrir"].Text);
                Assert.Equal("Простая", Privado.Campo<ToolStripMenuItem>(ventana, "tsCaptura_Basica").Text);
                Assert.Equal("Фазы", Privado.Campo<TabPage>(ventana, "tcFases").Text);
                Assert.Equal("Длина(см)", fases.Columns[3].Text);

                ajustes["idiomaSel"] = "es";
                ventana.Idioma(ventana);
                Assert.Equal("Abrir", menu.Items["tsAbrir"].Text);
                Assert.Equal("Básica", Privado.Campo<ToolStripMenuItem>(ventana, "tsCaptura_Basica").Text);
                Assert.Equal("Fases", Privado.Campo<TabPage>(ventana, "tcFases").Text);
                Assert.Equal("Hilo(cm)", fases.Columns[3].Text);
            }
            finally
            {
                ajustes["idiomaSel"] = anterior;
                // Both cultures are reset as well as the setting, so no culture the language
                // change left on this thread carries into later tests.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            }
        }

        /// <summary>
        /// A new start behind the key check, on the program's own settings: the tests' executable
        /// in a process of its own writes the text of Abrir, then chooses the given language.
        /// </summary>
        static class Arranque
        {
            [STAThread]
            static void Main(string[] argumentos)
            {
                var ventana = Privado.Ventana();
                // UTF-8 without a byte-order mark, so the parent process reads exactly the menu
                // text with no leading mark.
                Console.OutputEncoding = new UTF8Encoding(false);
                // The text is printed before any change, so it shows the language the previous run
                // saved.
                Console.Write(Privado.Campo<ToolStrip>(ventana, "tsMenu").Items["tsAbrir"].Text);
                if (argumentos.Length > 0)
                    Privado.Llamar(ventana, "cambiarIdioma", argumentos[0]);
            }
        }

        [Fact]
        public void ElIdiomaElegidoSigueAlVolverAEmpezar()
        {
            Func<string, string> empezar = idioma =>
            {
                var inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "egraphing.Tests.exe") + "\" " + idioma) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
                using (Process proceso = Process.Start(inicio))
                {
                    string abrir = proceso.StandardOutput.ReadToEnd();
                    proceso.WaitForExit();
                    return abrir;
                }
            };
            // The first run switches to Russian. The second run must print Открыть and then switch
            // back to Spanish. The third, given no argument, must print Abrir.
            empezar("ru");
            Assert.Equal("Открыть", empezar("es"));
            Assert.Equal("Abrir", empezar(""));
        }

        [Fact]
        public void LaExportacionDePuntosTieneUnaFilaPorPunto()
        {
            var ventana = Privado.Ventana();
            Privado.Asignar(ventana, "casoActivo", Privado.CasoProcesado(Privado.CasoEjemplo));
            string archivo = Path.Combine(Path.GetTempPath(), "puntos.csv");
            Privado.Llamar(ventana, "exportarPuntosCSV", archivo);

            string[] lineas = File.ReadAllLines(archivo);
            // Eleven lines: the header plus one row for each of the ten points.
            Assert.Equal(11, lineas.Length);
            Assert.Equal("900;2800;0;1;50;300;30", lineas[6]);
        }
    }
}
