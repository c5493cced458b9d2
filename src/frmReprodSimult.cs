/*
 * Replays two recorded cases side by side, drawing each graph's points as line segments on its own
 * panel while a shared clock advances. RepSimult_Play runs on the UI thread. Each pass moves
 * tiempoPasoAPaso forward by INCREMENTO_MS, draws every point whose time has been reached, sleeps
 * for a time set by the speed trackbar, and pumps messages with Application.DoEvents. That pumping
 * is what lets the pause and close handlers set flgPausa or flgSalir and end the loop.
 * ReiniciarPantalla resets the clock and step counters, while the play button resumes from where
 * they stopped.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace egraphing.src
{
    public partial class frmReprodSimult : FormBase
    {
        /// <summary>
        /// Step indices start at 1 because each segment joins point n-1 to point n, so index 0 is
        /// only ever a segment start.
        /// </summary>
        private long nroPasoGrafo1 = 1;
        private long nroPasoGrafo2 = 1;
        private const int INCREMENTO_MS = 5;
        private const int MULTIPLICADOR_SLIDE = 5;
        private Pen Lapiz;
        private Graphics graphGrafo1;
        private Graphics graphGrafo2;
        private bool flgSalir;
        private bool flgPausa;
        /// <summary>
        /// The later of the two graphs' final point times, so playback runs until both graphs have
        /// finished.
        /// </summary>
        private long tiempoMax;
        private long tiempoPasoAPaso;

        private Grafo grafo1;
        private Grafo grafo2;

        /// <summary>
        /// Added to each point's time before comparing it with the clock, which would shift one
        /// graph later relative to the other.
        /// </summary>
        private int msDelay1;
        private int msDelay2;
        
        public frmReprodSimult(Caso caso1, Caso caso2)
        {
            InitializeComponent();
            Idioma(this);

            lblTitulo1.Text = caso1.DescripcionCaso;
            grafo1 = caso1.Grafo;

            lblTitulo2.Text = caso2.DescripcionCaso;
            grafo2 = caso2.Grafo;

            // Takes the last point of each graph as its end time, so each Grafo needs at least one
            // point and its points in time order.
            tiempoMax = Math.Max(grafo1.Puntos[grafo1.CantPuntos - 1].Tiempo, grafo2.Puntos[grafo2.CantPuntos - 1].Tiempo);
        }

        private void frmReprodSimult_Load(object sender, EventArgs e)
        {
            Idioma(this);
            Lapiz = new Pen(Color.Black, 1);
            Lapiz.StartCap = LineCap.Round;
            Lapiz.EndCap = LineCap.Round;
            Lapiz.LineJoin = LineJoin.Round;

            // The scale comes from panGrafo1's width alone; both panels are 394 pixels wide, so
            // the same conversion serves both.
            Conversion.RelacionEscalaPanelTableta = Tableta.AnchoHIMMETRIC / panGrafo1.Width;

            graphGrafo1 = panGrafo1.CreateGraphics();
            graphGrafo2 = panGrafo2.CreateGraphics();

            graphGrafo1.SmoothingMode = SmoothingMode.AntiAlias;
            graphGrafo2.SmoothingMode = SmoothingMode.AntiAlias;
        }

        private void ReproducirGrafosSimultaneosCompletos()
        {
            ReiniciarPantalla();
            RepSimult_Play();
        }

        private void ReiniciarPantalla()
        {
            panGrafo1.Refresh();
            panGrafo2.Refresh();

            // The old Graphics objects are released before new ones are created from the panels,
            // so repeated resets don't pile up undisposed handles.
            if (graphGrafo1 != null)
            {
                graphGrafo1.Dispose();
            }

            if (graphGrafo2 != null)
            {
                graphGrafo2.Dispose();
            }

            graphGrafo1 = panGrafo1.CreateGraphics();
            graphGrafo2 = panGrafo2.CreateGraphics();

            graphGrafo1.SmoothingMode = SmoothingMode.AntiAlias;
            graphGrafo2.SmoothingMode = SmoothingMode.AntiAlias;

            tiempoPasoAPaso = 0;
            nroPasoGrafo1 = 1;
            nroPasoGrafo2 = 1;
        }

        private void DibujarTrazo(Graphics graphDibujo, Punto punto1, Punto punto2)
        {
            int presionMax = punto1.Presion;

            Lapiz.DashStyle = DashStyle.Solid;

            // Zero pressure at either end means the pen was not touching. Such a move is drawn as
            // a thin line, green when the second point came from the periphery and red otherwise.
            if (punto2.Presion == 0 || punto1.Presion == 0)
            {
                Lapiz.Width = 1;

                if (punto2.VieneDePeriferia)
                {
                    Lapiz.Color = Color.Green;
                }
                else
                {
                    Lapiz.Color = Color.Red;
                }
            }
            else
            {
                // Heavier pressure gives a darker blue, clamped to 0..255. With MaxPresion 1024,
                // pressure 24 gives (1024-24)/4 = 250, and pressure 1024 gives 0, which is black.
                int color = (Convert.ToInt32(Tableta.MaxPresion) - punto1.Presion) / 4;

                if (color > 255)
                    color = 255;
                if (color < 0)
                    color = 0;

                Lapiz.Color = Color.FromArgb(0, 0, color);
                Lapiz.Width = getGrosorLapizPuntoPunto(presionMax, Tableta.MaxPresion);
            }

            int x1, y1, x2, y2;
            x1 = Conversion.distanciaTabletaAPantalla(punto1.X);
            y1 = Conversion.distanciaTabletaAPantalla(punto1.Y);
            x2 = Conversion.distanciaTabletaAPantalla(punto2.X);
            y2 = Conversion.distanciaTabletaAPantalla(punto2.Y);

            graphDibujo.DrawLine(Lapiz, x1, y1, x2, y2);
        }

        /// <summary>
        /// For a 1024-level tablet the width steps from 1 to 4 in bands of 250, so pressure 600
        /// gives 3. Otherwise the width grows linearly from 1 up to 1.25 at full pressure.
        /// </summary>
        private float getGrosorLapizPuntoPunto(int presion, float maxPres)
        {
            if (maxPres == 1024)
            {
                if (presion < 250) return 1;
                if (presion < 500) return 2;
                if (presion < 750) return 3;

                return 4;
            }
            else
            {
                return presion / maxPres / 4 + 1;
            }
        }

        private void btnRE_Comienzo_Click(object sender, EventArgs e)
        {
            panGrafo1.Refresh();
            panGrafo2.Refresh();
            // Rewinds the clock and counters but keeps the current Graphics. The dashed style is
            // overwritten, because DibujarTrazo sets Solid on every segment.
            tiempoPasoAPaso = 0;

            nroPasoGrafo1 = 1;
            nroPasoGrafo2 = 1;
            flgPausa = false;

            Lapiz.Width = 1;
            Lapiz.Color = Color.Black;
            Lapiz.DashStyle = DashStyle.Dash;
        }

        private void btnRE_Pausa_Click(object sender, EventArgs e)
        {
            flgPausa = true;
            Application.DoEvents();
        }

        private void btnRE_Reproducir_Click(object sender, EventArgs e)
        {
            RepSimult_Play();
        }

        private void RepSimult_Play()
        {
            // Both flags are cleared first, so a resume continues from the current clock and
            // counters instead of restarting.
            flgPausa = false;
            flgSalir = false;

            // One tick past the last time, so that points between the last two ticks are drawn.
            while(tiempoPasoAPaso < tiempoMax + INCREMENTO_MS && !flgSalir && !flgPausa)
            {
                if (nroPasoGrafo1 < grafo1.CantPuntos)
                {
                    // Catches up by drawing every segment whose end point falls at or before the
                    // clock, even when several points land in one tick.
                    while (grafo1.Puntos[nroPasoGrafo1].Tiempo + msDelay1 <= tiempoPasoAPaso)
                    {
                        DibujarTrazo(graphGrafo1, grafo1.Puntos[nroPasoGrafo1 - 1], grafo1.Puntos[nroPasoGrafo1]);
                        nroPasoGrafo1++;
                        // The while condition reads Puntos[nroPasoGrafo1] with no bound check, so
                        // this guard stops once the last point is drawn.
                        if (nroPasoGrafo1 >= grafo1.CantPuntos)
                            break;
                    }
                }

                if (nroPasoGrafo2 < grafo2.CantPuntos)
                {
                    while (grafo2.Puntos[nroPasoGrafo2].Tiempo + msDelay2 <= tiempoPasoAPaso)
                    { 
                        DibujarTrazo(graphGrafo2, grafo2.Puntos[nroPasoGrafo2 - 1], grafo2.Puntos[nroPasoGrafo2]);
                        nroPasoGrafo2++;
                        if (nroPasoGrafo2 >= grafo2.CantPuntos)
                            break;
                    }
                }

                int velReprod;

                // With slider value v, positive values sleep 5/(5v) ms in integer division: 1 ms
                // at v=1 and 0 ms for v from 2 to 4. Negative values sleep 25·|v| ms, for example
                // 100 ms at -4, and zero sleeps 5 ms. The clock step stays 5 in every case.
                if (slideVelocidad.Value > 0)
                {
                    velReprod = (INCREMENTO_MS/ (slideVelocidad.Value * MULTIPLICADOR_SLIDE));
                }
                else if (slideVelocidad.Value < 0)
                {
                    velReprod = INCREMENTO_MS * (Math.Abs(slideVelocidad.Value * MULTIPLICADOR_SLIDE));
                }
                else
                {
                    velReprod = INCREMENTO_MS;
                }

                System.Threading.Thread.Sleep(velReprod);
                // Sleep blocks the UI thread, so DoEvents is the only point where button clicks
                // and closing are processed during playback.
                Application.DoEvents();

                tiempoPasoAPaso += INCREMENTO_MS;
            }
        }

        private void btnRE_Retroceder_Punto_Click(object sender, EventArgs e)
        {
            flgSalir = false;
            flgPausa = false;
        }

        private void lblRE_Vel_Normal_Click(object sender, EventArgs e)
        {

        }

        private void btnRE_Avanzar_Punto_Click(object sender, EventArgs e)
        {
            flgSalir = false;
            flgPausa = false;
        }

        private void btnRE_RepInstant_Click(object sender, EventArgs e)
        {
            // Unlike the play button, this clears both panels and restarts the clock at 0 before
            // playing.
            ReproducirGrafosSimultaneosCompletos();
        }

        private void nudDelay1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nudDelay2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void frmReprodSimult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Makes a running playback loop exit at its next condition check. DoEvents gives it
            // the chance to see the flag before the form goes away.
            flgSalir = true;
            Application.DoEvents();
        }
    }
}
