/*
 * Checks a case's save and load round trip, its phase analysis on the shared example case, and
 * that the loader refuses malformed files. The first test saves a processed case, loads it into a
 * fresh Caso, and compares the header fields and one point. It then imports a WG3 file whose
 * header has no report text, and saves and reloads that case too.
 */
using System.IO;
using egraphing.src;
using Xunit;

namespace egraphing.Tests
{
    public class CasoTests
    {
        [Fact]
        public void GuardarYCargarConservaEncabezadoYPuntos()
        {
            Caso original = Privado.CasoProcesado(Privado.CasoEjemplo);
            string archivo = Path.Combine(Path.GetTempPath(), "guardado.egp");
            // guardarArchivo reports success with an empty string.
            Assert.Equal("", original.guardarArchivo(archivo));

            Caso leido = new Caso();
            Assert.True(leido.CargarBaseDesdeArchivo(archivo));
            Assert.Equal("Ana Gomez", leido.Nombre);
            Assert.Equal("H-123", leido.NroInstitucion);
            Assert.Equal("Dictado uno", leido.DescripcionCaso);
            Assert.Equal(new System.DateTime(1980, 3, 10), leido.FechaNacimiento);
            Assert.Equal(10, leido.Grafo.CantPuntos);
            Punto p = leido.Grafo.Puntos[5];
            // The fields are compared as one boxed array. The 50L matters because a boxed int 50
            // does not equal the boxed long that Tiempo holds.
            Assert.Equal(new object[] { 900, 2800, 0, true, 50L }, new object[] { p.X, p.Y, p.Presion, p.VieneDePeriferia, p.Tiempo });

            // An import whose header has no report text saves too.
            Caso importado = new Caso();
            // The WG3 header has five semicolon-separated fields, with the two dates written as
            // yyyymmdd; the two lines after it are points.
            Assert.True(importado.ImportarWG3(Privado.ArchivoTemporal("Luis Paz;B-7;20230102;19900101;33\n0;0;100;0;0\n0;300;100;0;10\n", ".WG3")));
            Assert.Equal("", importado.guardarArchivo(archivo));
            Assert.True(new Caso().CargarBaseDesdeArchivo(archivo));
        }

        [Fact]
        public void ProcesarTrazosSeparaFasesFisicasAereasYPerifericas()
        {
            Grafo grafo = Privado.CasoProcesado(Privado.CasoEjemplo).Grafo;

            // The expected phases are physical, aerial, peripheral, aerial and physical. Their
            // numbers stay at 1 until the second physical phase, which is numbered 2.
            Assert.Equal(5, grafo.CantFases);
            Assert.Equal(new[] { enTipoTrazo.FISICO, enTipoTrazo.AEREO, enTipoTrazo.PERIFERICO, enTipoTrazo.AEREO, enTipoTrazo.FISICO },
                new[] { grafo.Fases[0].Tipo, grafo.Fases[1].Tipo, grafo.Fases[2].Tipo, grafo.Fases[3].Tipo, grafo.Fases[4].Tipo });
            Assert.Equal(new[] { 1, 1, 1, 1, 2 }, new[] { grafo.Fases[0].Numero, grafo.Fases[1].Numero, grafo.Fases[2].Numero, grafo.Fases[3].Numero, grafo.Fases[4].Numero });
            Assert.Equal(1000, grafo.Fases[0].LongitudHiloTotal);
            Assert.Equal(30, grafo.Fases[0].DuracionTotal);
            Assert.Equal(200, grafo.Fases[0].Presion);

            InformacionGrafo info = grafo.Informacion;
            Assert.Equal(2300, info.longitudTotalHilosFisicos);
            Assert.Equal(3000, info.longitudTotalHilosAereos);
            Assert.Equal(300, info.longitudTotalHilosPerifericos);
            // 57.5 equals the 2300 of physical thread divided by the 40 ms of physical time that
            // the pie test in GraficosTests expects.
            Assert.Equal(57.5, info.velocidadPromedioHilosFisicos);
            Assert.Equal(300, info.presionPromedioHilosFisicos);
            Assert.Equal(70, info.velocidadPromedioTotal);
            Assert.Equal(90, info.duracionTotal);
            Assert.Equal(100, info.velocidadMaxima);
        }

        [Theory]
        [InlineData("Ana;H;20240105;19800310;43;;Caso;1024;XX\n{{\n}}\n0;0;1;0;0\n")]
        [InlineData("Ana;H;20240105;19800310;43;;Caso;1024\n0;0;1;0;0\n")]
        public void ElCargadorRechazaArchivosMalFormados(string contenido)
        {
            // Each input must make CargarBaseDesdeArchivo return false instead of throwing. One
            // file has a nine-field header followed by a brace block. The other has an eight-field
            // header with a point line straight after it.
            Assert.False(new Caso().CargarBaseDesdeArchivo(Privado.ArchivoTemporal(contenido, ".egp")));
        }
    }
}
