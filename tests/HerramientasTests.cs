/*
 * Checks the main window's measuring helpers on tablet coordinates. These are a segment's length
 * and angle, and the bounding rectangle of a stroke and its division into equal parts. They also
 * include the Wittgenstein index over a span of points and the point nearest a given position.
 */
using System.Drawing;
using System.Linq;
using egraphing.src;
using Xunit;

namespace egraphing.Tests
{
    /// <summary>
    /// The rules the Análisis tab's tools measure with, on coordinates in tablet units.
    /// </summary>
    public class HerramientasTests
    {
        static readonly System.Type Ventana = typeof(global::egraphing.egraphing);

        [Fact]
        public void LaReglaMideElLargoDelSegmento()
        {
            // The offsets are 3000 and 4000, so this is a 3-4-5 triangle with a length of 5000.
            Assert.Equal(5000.0, Privado.Llamar(Ventana, "medirLongitud", 1000L, 1000L, 4000L, 5000L));
        }

        [Theory]
        [InlineData(0, 0, 100, -100, 45.0)]
        [InlineData(0, 0, -100, 0, 180.0)]
        [InlineData(0, 0, 0, 100, -90.0)]
        public void ElAnguloSeMideDesdeLaHorizontalHaciaArriba(long x1, long y1, long x2, long y2, double grados)
        {
            // Y grows downward, so (100, -100) lies up and to the right at 45°, while (0, 100)
            // lies straight below at -90°. The check uses six decimal places.
            Assert.Equal(grados, (double)Privado.Llamar(Ventana, "medirAngulo", x1, y1, x2, y2), 6);
        }

        [Fact]
        public void ElAreaEncierraElTrazoYSeDivideEnPartesIguales()
        {
            Grafo grafo = Privado.CasoProcesado(Privado.CasoEjemplo).Grafo;
            var rect = (RectangleF)Privado.Llamar(typeof(Graficador), "rectanguloEnvolvente", grafo);
            Assert.Equal(new RectangleF(0, 0, 1500, 4800), rect);

            // An argument of 2 gives three vertical strips, each 500 wide; each has an area of
            // 1500 × 4800 / 3 = 2,400,000.
            var tercios = (RectangleF[])Privado.Llamar(Ventana, "dividirRectangulo", rect, 2);
            Assert.Equal(new[] { 0f, 500f, 1000f }, tercios.Select(r => r.X));
            Assert.All(tercios, r => Assert.Equal(2400000f, r.Width * r.Height));

            var cuartos = (RectangleF[])Privado.Llamar(Ventana, "dividirRectangulo", rect, 4);
            // An argument of 4 gives a 2-by-2 grid, and index 3 is the bottom-right quarter. An
            // argument of 0 still gives one part.
            Assert.Equal(new RectangleF(750, 2400, 750, 2400), cuartos[3]);
            Assert.Single((RectangleF[])Privado.Llamar(Ventana, "dividirRectangulo", rect, 0));
        }

        [Fact]
        public void ElIndiceDeWittgensteinEsElHiloSobreLaRecta()
        {
            Grafo grafo = Privado.CasoProcesado(Privado.CasoEjemplo).Grafo;
            // From (600,800) down to (600,2800) and across to (900,2800): 2300 of thread over a
            // straight distance of sqrt(300² + 2000²).
            double esperado = 2300 / System.Math.Sqrt(300 * 300 + 2000 * 2000);
            // √(300² + 2000²) is about 2022.4, so the expected index is about 1.137 for points 2
            // to 5.
            Assert.Equal(esperado, (double)Privado.Llamar(Ventana, "indiceWittgenstein", grafo, 2, 5), 9);
            // (880, 2790) is closest to point 5 at (900, 2800).
            Assert.Equal(5, Privado.Llamar(Ventana, "puntoMasCercano", grafo, 880L, 2790L));
        }
    }
}
