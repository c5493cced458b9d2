/*
 * Checks the chart calculations and chart windows on the example case. It covers stacked maxima
 * per phase number and pie values per stroke type. It also covers the comparison window's stacking
 * and shared time scale, instant replay reaching each case's last point, and the report chart's
 * own scale. The last test checks which pixels the pressure-over-time curve paints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using egraphing.src;
using Xunit;

namespace egraphing.Tests
{
    public class GraficosTests
    {
        [Fact]
        public void ElMaximoApiladoSumaLasFasesDeCadaNumero()
        {
            Grafo grafo = Privado.CasoProcesado(Privado.CasoEjemplo).Grafo;
            // Phase 1 stacks the physical stroke (1000), the aerial moves (2000 + 1000) and the
            // peripheral one (300); phase 2 is the last stroke alone (1300).
            Assert.Equal(4300, Graficador.calcularValorMaximoFasesApiladas(enTipoDato.HILO, grafo));
            Assert.Equal(70, Graficador.calcularValorMaximoFasesApiladas(enTipoDato.TIEMPO, grafo));
        }

        [Fact]
        public void LaTortaRepartePorTipoDeTrazo()
        {
            Grafo grafo = Privado.CasoProcesado(Privado.CasoEjemplo).Grafo;
            // The pie values come in the order physical, aerial, peripheral. The lengths add up to
            // 5600 and the times to 80.
            Assert.Equal(new double[] { 2300, 3000, 300 }, (double[])Privado.Llamar(typeof(Graficador), "valoresTorta", grafo, enTipoDato.HILO));
            Assert.Equal(new double[] { 40, 30, 10 }, (double[])Privado.Llamar(typeof(Graficador), "valoresTorta", grafo, enTipoDato.TIEMPO));
        }

        [Fact]
        public void LaComparacionApilaLosCasosEnUnaEscalaComun()
        {
            var ventana = new frmComparacion(Privado.CasoProcesado(Privado.CasoEjemplo));
            // The second case goes on writing until 120 ms; Agregar numbers it 2.
            Caso segundo = Privado.CasoProcesado(Privado.CasoEjemplo + "1800;4800;400;0;120\n");
            // Setting Id to 2 is what gives this case's panel the name panelCaso_2.
            segundo.Id = 2;
            Privado.Llamar(ventana, "AgregarCasoAComparacion", segundo);

            var contenido = Privado.Campo<Panel>(ventana, "panContenido");
            // The second case's panel sits 103 pixels below the first's.
            Assert.Equal(new[] { 3, 106 }, new[] { contenido.Controls["panelCaso_1"].Top, contenido.Controls["panelCaso_2"].Top });
            // The longer case's 120 ms becomes the shared time scale.
            Assert.Equal(120L, Privado.Campo<long>(ventana, "maxTiempoTotal"));

            // The phase filter recounts the phases that the charts line up: two physical ones.
            Privado.Llamar(ventana, "btnGrafBarraHilo_Click", Privado.Campo<Button>(ventana, "btnGrafBarraHilo"), EventArgs.Empty);
            Privado.Llamar(ventana, "btnVerFasesSoloFisicas_Click", null, EventArgs.Empty);
            Assert.Equal(2, Privado.Campo<int>(ventana, "maxCantFases"));
        }

        [Fact]
        public void LaReproduccionSimultaneaLlegaAlUltimoPuntoDeCadaCaso()
        {
            // The tablet's size, which scales the drawing, is set when the main window starts.
            Privado.Ventana();
            var ventana = new frmReprodSimult(Privado.CasoProcesado(Privado.CasoEjemplo), Privado.CasoProcesado(Privado.CasoEjemplo + "1800;4800;400;0;120\n"));
            Privado.Llamar(ventana, "frmReprodSimult_Load", null, EventArgs.Empty);
            Privado.Llamar(ventana, "btnRE_RepInstant_Click", null, EventArgs.Empty);
            // Instant replay leaves each step counter at its case's point count: 10 for the
            // example case, 11 with the extra point.
            Assert.Equal(new[] { 10L, 11L }, new[] { Privado.Campo<long>(ventana, "nroPasoGrafo1"), Privado.Campo<long>(ventana, "nroPasoGrafo2") });
        }

        [Fact]
        public void CadaGraficoDelInformeTieneSuPropiaEscala()
        {
            var ventana = new frmAnalisisGrafico(Privado.CasoProcesado(Privado.CasoEjemplo));
            Privado.Llamar(ventana, "btnGrafLineaVel_Click", Privado.Campo<Button>(ventana, "btnGrafLineaVel"), EventArgs.Empty);
            // The velocity line chart is selected on screen first. The report chart for thread by
            // phase still ends with maxValor at the 4300 stacked maximum, not at a velocity scale.
            Privado.Llamar(ventana, "crearGraficoInforme", new global::egraphing.InformePDF(System.IO.Path.GetTempFileName()), enTipoBaseGrafico.FASES, enTipoDato.HILO);
            Assert.Equal(4300, Privado.Campo<double>(ventana, "maxValor"));
        }

        [Fact]
        public void LaCurvaEnElTiempoPintaDondeDicenLosDatos()
        {
            Caso caso = Privado.CasoProcesado(Privado.CasoEjemplo);
            // The panel and the bitmap are both 91 by 101 pixels, and 400 and 90 are passed as the
            // scale maxima.
            var panel = new Panel { Size = new Size(91, 101) };
            var imagen = new Bitmap(91, 101);
            using (Graphics g = Graphics.FromImage(imagen))
            {
                g.Clear(Color.White);
                Graficador.GraficarPorTiempo(panel, g, caso, enTipoDato.PRESION, 400, 90, false);
            }
            // ARGB values are compared because a Color read back with GetPixel does not equal the
            // named Color.White even when the channels match.
            Func<int, int, bool> pintado = (x, y) => imagen.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
            // Pressure 400 (the top) from 70 ms on, 0 (the bottom) between 30 and 60 ms.
            Assert.True(pintado(80, 1));
            Assert.True(pintado(45, 100));
            Assert.False(pintado(45, 1));
            Assert.False(pintado(80, 100));
        }
    }
}
