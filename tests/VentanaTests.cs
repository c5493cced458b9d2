/*
 * Tests that drive the main window and the case model through the reflection helpers. Each window
 * test builds the window, puts a case into its private casoActivo field, and then calls the
 * private method that fills the controls; the assignment must come first because that method reads
 * the field. The crop test writes a fixed-name file to the temp folder and reads it back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using egraphing.src;
using Xunit;

namespace egraphing.Tests
{
    public class VentanaTests
    {
        [Fact]
        public void AbrirUnCasoListaSusFasesYTotales()
        {
            var ventana = Privado.Ventana();
            Privado.Asignar(ventana, "casoActivo", Privado.CasoProcesado(Privado.CasoEjemplo));
            // This only fills the lists from the case; the case was already processed by
            // CasoProcesado.
            Privado.Llamar(ventana, "MostrarDatosCasoActivo");

            var filas = Privado.Campo<ListView>(ventana, "lvFases").Items.Cast<ListViewItem>().ToList();
            // The rows are expected in the case file's order: three physical-stroke rows, the
            // starred row, then a second group.
            Assert.Equal(new[] { "1", "1", "1", "1*", "2" }, filas.Select(f => f.Text));
            // The first stroke runs (0,0)-(300,400)-(600,800), two 3-4-5 segments of 500 each, so
            // it is 1000 long. Its time is 30 and its speed is 1000/30.
            Assert.Equal(new[] { "1", "0", "3", Formato.distanciaParaMostrar(1000), Formato.tiempoParaMostrar(30), Formato.velocidadParaMostrar(1000 / 30.0), "200" },
                filas[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            var totales = Privado.Campo<ListView>(ventana, "lvTotalFases").Items.Cast<ListViewItem>().ToList();
            Assert.Equal(new[] { "Físicas", "Aéreas", "Perif.", "TOTAL" }, totales.Select(f => f.Text));
            Assert.Equal(Formato.distanciaParaMostrar(5600), totales[3].SubItems[1].Text);
        }

        [Fact]
        public void ImportarWG3MuestraElCasoProcesado()
        {
            var ventana = Privado.Ventana();
            Caso caso = new Caso();
            // The sixth header field is taken as the report text.
            Assert.True(caso.ImportarWG3(Privado.ArchivoTemporal(
                "Luis Paz;B-7;20230102;19900101;33;Texto del informe\n0;0;100;0;0\n0;300;100;0;10\n0;600;0;0;20\n400;600;0;0;30\n" +
                "400;900;200;0;40\n400;1200;200;0;50\n400;1500;0;0;60\n400;1800;0;0;70\n", ".WG3")));
            // The window's display call below processes the case, since Grafo is read afterwards
            // with no explicit ProcesarTrazosGrafo.
            Privado.Asignar(ventana, "casoActivo", caso);
            Privado.Llamar(ventana, "MostrarCasoNuevo");

            Assert.Equal("Luis Paz", Privado.Campo<TextBox>(ventana, "txtCA_Nombre").Text);
            Assert.Equal("Texto del informe", Privado.Campo<TextBox>(ventana, "txtCA_Informe").Text);
            // The final in-air run is left out.
            Assert.Equal(new[] { enTipoTrazo.FISICO, enTipoTrazo.AEREO, enTipoTrazo.FISICO }, caso.Grafo.Fases.Take(caso.Grafo.CantFases).Select(f => f.Tipo).ToArray());
            // Eight points are read, and the two trailing zero-pressure points at times 60 and 70
            // are dropped. That leaves six points, and the duration runs from 0 to 50.
            Assert.Equal(6, caso.Grafo.CantPuntos);
            Assert.Equal(50, caso.Grafo.Informacion.duracionTotal);
            Assert.Equal(3, Privado.Campo<ListView>(ventana, "lvFases").Items.Count);

            // A last stroke followed by a single point in the air is kept.
            caso = new Caso();
            Assert.True(caso.ImportarWG3(Privado.ArchivoTemporal(
                "Luis Paz;B-7\n0;0;100;0;0\n0;300;100;0;10\n0;600;0;0;20\n400;600;100;0;30\n400;900;100;0;40\n400;1200;0;0;50\n", ".WG3")));
            // No window shows this case, so the graph has to be built directly.
            caso.ProcesarTrazosGrafo();
            Assert.Equal(new[] { enTipoTrazo.FISICO, enTipoTrazo.AEREO, enTipoTrazo.FISICO }, caso.Grafo.Fases.Take(caso.Grafo.CantFases).Select(f => f.Tipo).ToArray());
        }

        [Theory]
        [InlineData("1980-03-10", "2024-03-09", "43")]
        [InlineData("1980-03-10", "2024-03-10", "44")]
        public void LaEdadSonLosAniosCumplidos(string nacimiento, string fecha, string edad)
        {
            // TextoEdad is static, so the type is passed instead of an instance. The day before
            // the birthday still gives 43.
            Assert.Equal(edad, Privado.Llamar(typeof(global::egraphing.egraphing), "TextoEdad", DateTime.Parse(nacimiento), DateTime.Parse(fecha)));
        }

        [Fact]
        public void ElRecorteGuardadoTieneSoloLosPuntosMarcadosDesdeTiempoCero()
        {
            Caso original = Privado.CasoProcesado(Privado.CasoEjemplo);
            // Indices 2 through 7 inclusive give the six points checked below.
            Caso recorte = new Caso(original, 2, 7, original);
            string archivo = Path.Combine(Path.GetTempPath(), "recorte.egp");
            // An empty string is the expected result of a successful save.
            Assert.Equal("", recorte.guardarArchivo(archivo));

            Caso leido = new Caso();
            Assert.True(leido.CargarBaseDesdeArchivo(archivo));
            leido.ProcesarTrazosGrafo();
            Assert.Equal(6, leido.Grafo.CantPuntos);
            // The crop's first point is at time 20 in the original, so every time is shifted back
            // by 20.
            Assert.Equal(new long[] { 0, 10, 20, 30, 40, 50 }, Enumerable.Range(0, 6).Select(i => leido.Grafo.Puntos[i].Tiempo));
            Assert.Equal(new[] { 600, 600, 600, 900, 900, 900 }, Enumerable.Range(0, 6).Select(i => leido.Grafo.Puntos[i].X));
            Assert.Equal("Dictado uno - RECORTE 2-7", leido.DescripcionCaso);
            Assert.Equal(enTipoTrazo.FISICO, leido.Grafo.Fases[0].Tipo);
            Assert.Equal(enTipoTrazo.AEREO, leido.Grafo.Fases[1].Tipo);
            Assert.Equal(3000, leido.Grafo.Informacion.longitudTotalHilosAereos);
            // The crop as it is built has the phases of its file read back.
            Func<Caso, object> fases = c => string.Join(" ", c.Grafo.Fases.Take(c.Grafo.CantFases).Select(f => f.Tipo + ":" + f.LongitudHiloTotal + ":" + f.VelocidadPromedio));
            Assert.Equal(fases(leido), fases(recorte));
            // The case cropped from keeps its own points.
            Assert.Equal(new object[] { 20L, 500.0 }, new object[] { original.Grafo.Puntos[2].Tiempo, original.Grafo.Puntos[2].Hilo });

            // A case read without the in-air markers keeps its last pressed point, and cropped in
            // place it keeps the in-air run it ends with.
            Caso sinMarcas = Privado.CasoProcesado(Privado.CasoEjemplo.Replace(";1024;AF", ";1024"));
            Assert.Equal(10, sinMarcas.Grafo.CantPuntos);
            // Indices 2 through 6 inclusive leave five points.
            sinMarcas.Recortar(2, 6);
            Assert.Equal(5, sinMarcas.Grafo.CantPuntos);
        }
    }
}
