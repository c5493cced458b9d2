/*
 * Draws charts for one traced case, or for two cases side by side with a combined comparison row.
 * The chart kind (tipoGrafico) and the measured quantity (tipoDato) are set by the toolbar
 * buttons. Graficar first recomputes the shared maxValor and then refreshes the chart panels. Each
 * panel's Paint handler passes maxValor, maxTiempo and maxFases to Graficador, so the charts of
 * both cases are drawn against the same limits. The resize handlers re-lay out the rows and the
 * scroll handlers keep horizontal scrolling aligned across panels. crearGraficoInforme reuses
 * panGrafico1 off-screen to capture caso1 charts as bitmaps for an InformePDF.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace egraphing.src
{
    /// <summary>
    /// Muestra un gráfico dada la información colectada en relación al curso del trazado
    /// </summary>
    public partial class frmAnalisisGrafico : FormBase
    {

        #region Constantes

        private const string TAG_TIPO_TIEMPO = "TIPO_TIEMPO";
        private const string TAG_TIPO_FASE = "TIPO_FASE";
        private const string TAG_DATO_VELOCIDAD = "DATO_VELOCIDAD";
        private const string TAG_DATO_PRESION = "DATO_PRESION";
        private const string TAG_DATO_HILO = "DATO_HILO";
        private const string TAG_DATO_TIEMPO = "DATO_TIEMPO";
        private bool flagInforme = false;

        private const int CIFRAS_REDONDEO_PORCENTAJE = 0;

        #endregion Constantes

        #region Campos

        /// <summary>
        /// Indica si el caso es una comparación de dos casos.
        /// </summary>
        private bool esComparacion;

        /// <summary>
        /// Maxima extensión en el tiempo del curso entre los casos que se están analizando.
        /// </summary>
        private long maxTiempo;
        /// <summary>
        /// Máxima cantidad de fases de los casos que se están analizando. 
        /// Es utilizada para mantener una coherencia entre el cálculo de apilado máximo para ambos casos.
        /// </summary>
        private int maxFases;

        /// <summary>
        /// El máximo valor entre los gráficos de los casos. Es utilizado para 
        /// mantener una coherencia entre el eje "Y" de ambos gráficos.
        /// </summary>
        private double maxValor;

        /// <summary>
        /// Indica si se ha maximizado o no la ventana.
        /// </summary>
        private bool maximizado = false;

        #endregion Campos

        #region Propiedades

        /// <summary>
        /// Primer caso seleccionado para analizar. Si sólo hay uno, se mostrará solo en gráficos por tiempo.
        /// </summary>
        private Caso caso1;

        /// <summary>
        /// Segundo caso a comparar.
        /// </summary>
        private Caso caso2;

        /// <summary>
        /// Assigned only in the comparison branch of the constructor, so they stay 0 when a single
        /// case is shown.
        /// </summary>
        private int idCaso1;
        private int idCaso2;

        #endregion Propiedades


        #region Lápiz 

        private Graphics graphPanelGrafico;

        private Pen Lapiz;
        #endregion Lápiz

        //variable donde se almacena el resultado del gráfico seleccionado
        private enTipoDato tipoDato = enTipoDato.VELOCIDAD;
        /// <summary>
        /// tipoGrafico decides which Graficador routine every Paint handler calls and which branch
        /// CalcularMaxValor takes. These defaults equal the constructor's parameter defaults.
        /// </summary>
        private enTipoBaseGrafico tipoGrafico = enTipoBaseGrafico.TIEMPO;
        /// <summary>
        /// Phase filters passed to GraficarPorFase. Both start true and are changed only by the
        /// three phase-filter buttons and by btnGrafBarraPres.
        /// </summary>
        private bool verFasesFisicas = true;
        private bool verFasesAereas = true;

        #region Constructor

        /// <summary>
        /// Crea el formulario de la ventana de gráficos. Recibe como parámetro un caso o 2 (para comparar).
        /// Además recibe el tipo de gráfico a mostrar
        /// </summary>
        public frmAnalisisGrafico(Caso caso1, Caso caso2 = null,
            enTipoBaseGrafico tipoGrafico = enTipoBaseGrafico.TIEMPO, enTipoDato tipoDato = enTipoDato.VELOCIDAD,
            int idCaso1 = 0, int idCaso2 = 0)
        {
            // Must run before anything else, because the lines below set the visibility of
            // controls that it creates.
            InitializeComponent();

            this.caso1 = caso1;
            this.tipoGrafico = tipoGrafico;
            this.tipoDato = tipoDato;

            // Counts every phase of caso1 (physical + aerial + peripheral), e.g. 5 + 3 + 1 = 9.
            // This count becomes maxFases when there is no second case.
            int maxFases1 = caso1.Grafo.Informacion.cantidadTotalFasesFisicas +
                caso1.Grafo.Informacion.cantidadTotalFasesAereas +
                caso1.Grafo.Informacion.cantidadTotalFasesPerifericas;

            //Si no se recibió el segundo caso, se trata sólo de un gráfico
            if (caso2 == null)
            {
                // Single case: every caso2 and comparison control is hidden, including the
                // simultaneous playback button, because its handler builds a form from both cases.
                esComparacion = false;
                tsReprodSimult.Visible = false;

                panGrafo1.Visible = false;

                panGrafico1.Visible = true;
                lblTituloGrafico1.Visible = true;

                panGrafo2.Visible = false;

                panGrafico2.Visible = false;
                lblTituloGrafico2.Visible = false;

                panGrafoComparado.Visible = false;

                panGraficoComparado.Visible = false;
                lblTituloGraficoComp.Visible = false;

                // Initial stretch of the chart panel towards the bottom of the form. It is
                // recomputed with other margins when Shown calls frmAnalisisGrafico_ResizeEnd.
                panGrafico1.Height = this.Height - (lblTituloGrafico1.Bottom + 5) - 40;

                maxTiempo = caso1.Grafo.Informacion.duracionTotal;
                maxFases = maxFases1;
            }
            //De recibirse los 2 casos, se muestran ambos
            else
            {
                esComparacion = true;

                // In comparison mode caso2 is non-null, and MostrarDatosGrafico relies on that to
                // fill the second and comparison titles.
                this.caso2 = caso2;
                this.idCaso1 = idCaso1;
                this.idCaso2 = idCaso2;

                tsReprodSimult.Visible = true;

                panGrafo1.Visible = true;

                panGrafico1.Visible = true;
                lblTituloGrafico1.Visible = true;

                panGrafo2.Visible = true;

                panGrafico2.Visible = true;
                lblTituloGrafico2.Visible = true;

                panGrafoComparado.Visible = true;

                panGraficoComparado.Visible = true;
                lblTituloGraficoComp.Visible = true;

                // Both cases' time charts receive this same maxTiempo. For example, durations 1200
                // and 900 give 1200 for both.
                maxTiempo = Math.Max(caso1.Grafo.Informacion.duracionTotal, caso2.Grafo.Informacion.duracionTotal);

                int maxFases2 = caso2.Grafo.Informacion.cantidadTotalFasesFisicas +
                caso2.Grafo.Informacion.cantidadTotalFasesAereas +
                caso2.Grafo.Informacion.cantidadTotalFasesPerifericas;

                // The larger phase count, e.g. 9 and 7 give 9. The phase charts of both cases get
                // this value so their stacking is computed on the same basis.
                maxFases = Math.Max(maxFases1, maxFases2);
            }
            Lapiz = new Pen(Color.Black, 1);
            graphPanelGrafico = panGrafico1.CreateGraphics();
        }

        #endregion Constructor

        /// <summary>
        /// Idioma, inherited from FormBase, is applied to the form. The title label is then
        /// cleared; MostrarDatosGrafico fills it again on every paint of the chart panels.
        /// </summary>
        private void frmAnalisisGrafico_Load(object sender, EventArgs e)
        {
            Idioma(this);

            lblTituloGrafico1.Text = "";
        }

        /// <summary>
        /// Recomputes the shared maximum, then repaints. The order matters: Refresh repaints
        /// synchronously and the Paint handlers read maxValor, so computing it afterwards would
        /// draw with the previous chart's maximum.
        /// </summary>
        private void Graficar()
        {
            if (esComparacion)
            {
                // In comparison mode, maxValor is the larger maximum of the two cases. For
                // example, velocity maxima of 40 and 55 give 55 for both charts, so their Y axes
                // match.
                maxValor =  Math.Max(CalcularMaxValor(caso1.Grafo), CalcularMaxValor(caso2.Grafo));
            }
            else
            {
                maxValor = CalcularMaxValor(caso1.Grafo);
            }

            // All three panels are refreshed. In single-case mode, the handlers for panGrafico2
            // and panGraficoComparado return immediately.
            panGrafico1.Refresh();
            panGrafico2.Refresh();
            panGraficoComparado.Refresh();
        }

        #region Eventos de Checkboxes
        /// <summary>
        /// Each of these handlers only calls Graficar, which recomputes maxValor and repaints with
        /// the current tipoGrafico, tipoDato and phase filters.
        /// </summary>
        private void chkVerFisico_CheckedChanged(object sender, EventArgs e)
        {
            Graficar();
        }

        private void chkVerAereo_CheckedChanged(object sender, EventArgs e)
        {
            Graficar();
        }

        private void chkVerPeriferico_CheckedChanged(object sender, EventArgs e)
        {
            Graficar();
        }
        #endregion Eventos de Checkboxes

        /// <summary>
        /// Runs the layout once the form is on screen. frmAnalisisGrafico_ResizeEnd ignores its
        /// arguments, so passing nulls is enough.
        /// </summary>
        private void frmAnalisisGrafico_Shown(object sender, EventArgs e)
        {
            frmAnalisisGrafico_ResizeEnd(null, null);
        }

        /// <summary>
        /// Graficar desde el panel correspondiente del caso 1
        /// </summary>
        private void panGrafico1_Paint(object sender, PaintEventArgs e)
        {
            // crearGraficoInforme calls this handler with null event args. In that case there is
            // no e.Graphics, so a Graphics is created from the panel and disposed after drawing.
            Graphics painter;

            if (e != null)
                painter = e.Graphics;
            else
                painter = panGrafico1.CreateGraphics();
            switch (tipoGrafico)
            {
                // Time charts turn AutoScroll off. The scroll handlers only move panels whose
                // AutoScroll is on, so this also removes the panel from scroll syncing.
                case enTipoBaseGrafico.TIEMPO://Graficar por tiempo
                    //Deshabilitar barra de scroll horizontal
                    panGrafico1.AutoScroll = false;
                    Graficador.GraficarPorTiempo(panGrafico1, painter, caso1, tipoDato, maxValor, maxTiempo, false);
                    break;

                case enTipoBaseGrafico.FASES://Graficar por fases
                    //Habilitar barra de scroll horizontal
                    panGrafico1.AutoScroll = true;
                    // The current AutoScrollPosition.X (zero or negative) is passed, so the phase
                    // chart is drawn offset by the horizontal scroll. maxFases keeps the stacking
                    // consistent with the other case.
                    Graficador.GraficarPorFase(panGrafico1, painter, caso1, tipoDato, panGrafico1.AutoScrollPosition.X, verFasesFisicas, verFasesAereas, true, null,  maxValor, maxFases, true, 0);
                    break;
                case enTipoBaseGrafico.PORCENTAJE: //Graficar torta. Función para hilos plus = gráfico torta por hilos totales
                    //Deshabilitar barra de scroll horizontal
                    panGrafico1.AutoScroll = false;
                    // The pie chart takes only the graph and tipoDato. CalcularMaxValor returns 0
                    // for PORCENTAJE, so no maxValor is involved.
                    Graficador.GraficarTorta(panGrafico1, painter, caso1.Grafo, tipoDato);
                    break;
            }

            if (e == null)
                painter.Dispose();
            // Titles are rewritten after every paint, so they always follow the current
            // tipoGrafico and tipoDato.
            MostrarDatosGrafico();
        }

        /// <summary>
        /// Graficar desde el panel correspondiente del caso 2
        /// </summary>
        private void panGrafico2_Paint(object sender, PaintEventArgs e)
        {
            // In single-case mode caso2 is null, so nothing is drawn.
            if (!esComparacion)
                return;

            // Draws on a Graphics created from the panel rather than e.Graphics; the using block
            // disposes it after drawing.
            using (Graphics painter = panGrafico2.CreateGraphics())
            {
                switch (tipoGrafico)
                {
                    case enTipoBaseGrafico.TIEMPO:
                        panGrafico2.AutoScroll = false;
                        Graficador.GraficarPorTiempo(panGrafico2, painter, caso2, tipoDato, maxValor, maxTiempo, false);
                        break;

                    case enTipoBaseGrafico.FASES:
                        panGrafico2.AutoScroll = true;
                        Graficador.GraficarPorFase(panGrafico2, painter, caso2, tipoDato, panGrafico2.AutoScrollPosition.X, verFasesFisicas, verFasesAereas, true, null, maxValor, maxFases, true, 0);
                        break;
                    case enTipoBaseGrafico.PORCENTAJE:
                        panGrafico2.AutoScroll = false;
                        Graficador.GraficarTorta(panGrafico2, painter, caso2.Grafo, tipoDato);
                        break;
                }
            }
            MostrarDatosGrafico();
        }

        /// <summary>
        /// Graficar desde el panel correspondiente del caso comparado
        /// </summary>
        private void panGraficoComparado_Paint(object sender, PaintEventArgs e)
        {
            if (!esComparacion)
                return;

            using (Graphics painter = panGraficoComparado.CreateGraphics())
            {
                // For time charts, both cases are drawn on the same panel with the shared maxValor
                // and maxTiempo; caso2 is drawn second with the last argument true. Any other
                // tipoGrafico, including PORCENTAJE, goes to the phase branch.
                if (tipoGrafico == enTipoBaseGrafico.TIEMPO)
                {
                    panGraficoComparado.AutoScroll = false;
                    Graficador.GraficarPorTiempo(panGraficoComparado, painter, caso1, tipoDato, maxValor, maxTiempo, false);
                    Graficador.GraficarPorTiempo(panGraficoComparado, painter, caso2, tipoDato, maxValor, maxTiempo, true);
                }
                else
                {
                    panGraficoComparado.AutoScroll = true;
                    // caso2 is passed as the comparison argument, and 0 is passed where the
                    // per-case handlers pass maxFases.
                    Graficador.GraficarPorFase(panGraficoComparado, painter, caso1, tipoDato, panGraficoComparado.AutoScrollPosition.X, verFasesFisicas, verFasesAereas,
                                               true, caso2, maxValor, 0, true, 0);
                }
            }
            MostrarDatosGrafico();
        }

        #region UI

        /// <summary>
        /// Mostrar los datos correspondientes al gráfico encima de este
        /// </summary>
        private void MostrarDatosGrafico()
        {

            // The title is chosen from the chart kind and the data kind. For example, FASES with
            // HILO gives "Longitud de hilo total por fase". A FASES data kind not listed below
            // leaves the title empty.
            string titulo = "";
            switch (tipoGrafico)
            {
                case enTipoBaseGrafico.TIEMPO:
                    switch (tipoDato)
                    {
                        case enTipoDato.VELOCIDAD:
                            titulo = "Velocidad en el tiempo";
                            break;
                        case enTipoDato.PRESION:
                            titulo = "Presión en el tiempo";
                            break;

                        default:
                            titulo = "<gráfico por tiempo desconocido>";
                            break;
                    }
                    break;

                case enTipoBaseGrafico.FASES:
                    switch (tipoDato)
                    {
                        case enTipoDato.VELOCIDAD:
                            titulo = "Velocidad promedio por fase";
                            break;
                        case enTipoDato.PRESION:
                            titulo = "Presión promedio por fase";
                            break;
                        case enTipoDato.HILO:
                            titulo = "Longitud de hilo total por fase";
                            break;
                        case enTipoDato.TIEMPO:
                            titulo = "Tiempo total por fase";
                            break;
                    }
                    break;

                case enTipoBaseGrafico.PORCENTAJE:
                    switch (tipoDato)
                    {
                        case enTipoDato.HILO:
                            titulo = "% de long. de hilo por tipo de trazo";
                            break;

                        case enTipoDato.TIEMPO:
                            titulo = "% de tiempo por tipo de trazo";
                            break;
                        default:
                            titulo = "<gráfico porcentual desconocido>";
                            break;
                    }
                    break;
                default:
                    titulo = "<desconocido>";
                    break;
            }


            // The caso1 title is always set. The second and comparison titles are set only when
            // caso2 exists.
            lblTituloGrafico1.Text = titulo + " - Caso: " + caso1.DescripcionCaso;

            if (caso2 != null)
            {
                lblTituloGrafico2.Text = titulo + " - Caso: " + caso2.DescripcionCaso;
                lblTituloGraficoComp.Text = titulo + " - Comparación (%)";
            }
        }

        #endregion UI

        /// <summary>
        /// Maximizing and restoring do not raise ResizeEnd, so this handler re-lays out on those
        /// changes. maximizado records that the form was maximized, so a return to Normal triggers
        /// one more layout, while plain drag resizes wait for ResizeEnd.
        /// </summary>
        private void frmAnalisisGrafico_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                frmAnalisisGrafico_ResizeEnd(null, null);
                maximizado = true;
            }
            else
            {
                if (this.WindowState == FormWindowState.Normal && maximizado)
                {
                    frmAnalisisGrafico_ResizeEnd(null, null);
                }
                maximizado = false;
            }
        }

        /// <summary>
        /// Lays out inside SuspendLayout/ResumeLayout, then calls Graficar last so the charts are
        /// redrawn at the new sizes with a freshly computed maxValor.
        /// </summary>
        private void frmAnalisisGrafico_ResizeEnd(object sender, EventArgs e)
        {
            SuspendLayout();
            if (esComparacion)
            {
                // The three comparison rows share the remaining height equally, using integer
                // division. For example, a form 700 high with the first title ending at 158 gives
                // (700 - 158 - 100) / 3 = 147 px per row.
                panGrafo1.Height = (this.Height - lblTituloGrafico1.Bottom - 100) / 3;
                panGrafo1.Refresh();

                // Each chart panel starts 20 px right of its graph panel and reaches the right
                // edge of the form. Rows two and three copy row one's sizes and left edge.
                panGrafico1.Left = panGrafo1.Right + 20;
                panGrafico1.Height = panGrafo1.Height;
                panGrafico1.Width = this.Width - panGrafo1.Right - 20;

                // Each row stacks below the one above: the title sits 6 px below the previous
                // chart, and the row's panels start at the title's bottom.
                lblTituloGrafico2.Top = panGrafico1.Bottom + 6;

                panGrafo2.Height = panGrafo1.Height;
                panGrafo2.Width = panGrafo1.Width;
                panGrafo2.Top = lblTituloGrafico2.Bottom;

                panGrafico2.Width = panGrafico1.Width;
                panGrafico2.Height = panGrafico1.Height;
                panGrafico2.Top = panGrafo2.Top;
                panGrafico2.Left = panGrafico1.Left;
                panGrafo2.Refresh();

                lblTituloGraficoComp.Top = panGrafico2.Bottom + 6;

                panGrafoComparado.Height = panGrafo1.Height;
                panGrafoComparado.Width = panGrafo1.Width;
                panGrafoComparado.Top = lblTituloGraficoComp.Bottom;

                panGraficoComparado.Width = panGrafico1.Width;
                panGraficoComparado.Height = panGrafico1.Height;
                panGraficoComparado.Top = lblTituloGraficoComp.Bottom;
                panGraficoComparado.Left = panGrafico1.Left;
                panGrafoComparado.Refresh();
                panGraficoComparado.Refresh();
            }
            else
            {
                // Single case: the chart takes almost all the height. For example, a form 600 high
                // with the title ending at 158 gives 600 - 163 - 60 = 377 px.
                panGrafico1.Height = this.Height - (lblTituloGrafico1.Bottom + 5) - 60;
                panGrafico1.Left = 10;
                panGrafico1.Width = this.Width - 40;
                panGrafico1.Refresh();
            }
            ResumeLayout();
            Graficar();
        }

        /// <summary>
        /// Opens the simultaneous playback form with both cases. This button is visible only in
        /// comparison mode.
        /// </summary>
        private void tsReprodSimult_Click(object sender, EventArgs e)
        {
            frmReprodSimult frm = new frmReprodSimult(caso1, caso2);
            frm.Show();
        }










        #region Botones

        /// <summary>
        /// Highlights the pressed chart-type button among all eight of them. Buttons are matched by
        /// Name: the pressed one gets an orange border and a white background, the rest a silver
        /// border and a transparent background.
        /// </summary>
        private void marcarBotonTipoGraficoSeleccionado(Button boton)
        {
            ControlSeleccion(btnGrafLineaVel, boton);
            ControlSeleccion(btnGrafLineaPres, boton);
            ControlSeleccion(btnGrafBarraVel, boton);
            ControlSeleccion(btnGrafBarraPres, boton);
            ControlSeleccion(btnGrafBarraHilo, boton);
            ControlSeleccion(btnGrafBarraTiempo, boton);
            ControlSeleccion(btnTortaTrazos, boton);
            ControlSeleccion(btnTortaTiempoTrazos, boton);
        }

        private void ControlSeleccion(Button botonControl, Button botonSeleccionado)
        {
            Color color = Color.White;

            botonControl.FlatAppearance.BorderSize = botonControl.Name == botonSeleccionado.Name ? 1 : 1;
            botonControl.FlatAppearance.BorderColor = botonControl.Name == botonSeleccionado.Name ? System.Drawing.Color.Orange : System.Drawing.Color.Silver;
            botonControl.BackColor = botonControl.Name == botonSeleccionado.Name ? color : Color.Transparent;
        }

        /// <summary>
        /// se utiliza el grafico:  'Velocidad en el tiempo'
        /// </summary>
        private void btnGrafLineaVel_Click(object sender, EventArgs e)
        {
            // Time charts hide the phase filters, because verFasesFisicas and verFasesAereas are
            // only read by GraficarPorFase.
            btnVerFasesSoloAereas.Visible = false;
            btnVerFasesSoloFisicas.Visible = false;
            btnVerFasesTodas.Visible = false;
            tipoGrafico = enTipoBaseGrafico.TIEMPO;
            tipoDato = enTipoDato.VELOCIDAD;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }

        /// <summary>
        /// Se utiliza el grafico: 'Presión en el tiempo'
        /// </summary>
        private void btnGrafLineaPres_Click(object sender, EventArgs e)
        {
            btnVerFasesSoloAereas.Visible = false;
            btnVerFasesSoloFisicas.Visible = false;
            btnVerFasesTodas.Visible = false;
            tipoGrafico = enTipoBaseGrafico.TIEMPO;
            tipoDato = enTipoDato.PRESION;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }

        private void btnGrafBarraVel_Click(object sender, EventArgs e)
        {
            // For velocity, thread and time per phase, all three phase-filter buttons are shown.
            // The filter values chosen before are kept.
            btnVerFasesSoloAereas.Visible = true;
            btnVerFasesSoloFisicas.Visible = true;
            btnVerFasesTodas.Visible = true;
            tipoGrafico = enTipoBaseGrafico.FASES;
            tipoDato = enTipoDato.VELOCIDAD;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }

        private void btnGrafBarraPres_Click(object sender, EventArgs e)
        {
            // Pressure per phase forces physical phases on and hides the aerial-only button. For
            // example, a previous aerial-only state (false, true) becomes (true, true), while
            // physical-only (true, false) stays as it is.
            if(!verFasesFisicas)
            {
                verFasesFisicas = true;
            }

            btnVerFasesSoloAereas.Visible = false;
            btnVerFasesSoloFisicas.Visible = true;
            btnVerFasesTodas.Visible = true;

            tipoGrafico = enTipoBaseGrafico.FASES;
            tipoDato = enTipoDato.PRESION;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }

        private void btnGrafBarraHilo_Click(object sender, EventArgs e)
        {
            btnVerFasesSoloAereas.Visible = true;
            btnVerFasesSoloFisicas.Visible = true;
            btnVerFasesTodas.Visible = true;

            tipoGrafico = enTipoBaseGrafico.FASES;
            tipoDato = enTipoDato.HILO;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }

        private void btnGrafBarraTiempo_Click(object sender, EventArgs e)
        {
            btnVerFasesSoloAereas.Visible = true;
            btnVerFasesSoloFisicas.Visible = true;
            btnVerFasesTodas.Visible = true;

            tipoGrafico = enTipoBaseGrafico.FASES;
            tipoDato = enTipoDato.TIEMPO;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }

        /// <summary>
        /// Each filter button sets both flags and redraws. The flags persist across chart-type
        /// changes, except for the pressure adjustment above.
        /// </summary>
        private void btnVerFasesSoloFisicas_Click(object sender, EventArgs e)
        {
            verFasesFisicas = true;
            verFasesAereas = false;
            Graficar();
        }

        private void btnVerFasesSoloAereas_Click(object sender, EventArgs e)
        {
            verFasesFisicas = false;
            verFasesAereas = true;
            Graficar();
        }

        private void btnVerFasesTodas_Click(object sender, EventArgs e)
        {
            verFasesFisicas = true;
            verFasesAereas = true;
            Graficar();
        }



        #endregion Botones
        #region Menu

        /// <summary>
        /// Opens the data-table form with both cases. caso2 is null when a single case is shown.
        /// </summary>
        private void tsVerInfo_Click(object sender, EventArgs e)
        {
            frmAnalisisInfoAdicional frm = new frmAnalisisInfoAdicional(
                caso1, caso2);
            frm.Show();
        }
        #endregion Menu

        #region Informe (Metodos que capturan los graficos para el reporte)

        /// <summary>
        /// Renders one caso1 chart on panGrafico1 and hands the bitmap to the report. It overwrites
        /// tipoGrafico, tipoDato and maxValor and does not restore them, so afterwards the form
        /// keeps the last combination captured.
        /// </summary>
        private void crearGraficoInforme(InformePDF informe, enTipoBaseGrafico tipo,
            enTipoDato dato)
        {
            int alturaCanvasOriginal = this.panGrafico1.Height;

            int altoGrafico = 0;

            this.tipoGrafico = tipo;
            this.tipoDato = dato;
            // maxValor is computed from caso1 alone, even when the form is comparing two cases.
            this.maxValor = CalcularMaxValor(caso1.Grafo);

            // The Paint handler is called directly with null arguments, which makes it draw
            // through its own CreateGraphics path.
            panGrafico1_Paint(null, null);

            #region Tipo de gráfico
            // Phase charts widen the panel to DisplayRectangle.Width, the full scrollable content
            // width, and set the height to 200, so the whole chart fits in one image without
            // scrolling.
            if (tipo == enTipoBaseGrafico.FASES)
            {
                //Las gráficas por fase se muestran todas
                panGrafico1.Width = panGrafico1.DisplayRectangle.Width;
                panGrafico1.Height = 200;
                panGrafico1_Paint(null, null);
                altoGrafico = panGrafico1.Height - 18;
                
            }
            else
            {
                //Al resto de graficos no afecta el zoom, son No zoom, solo hay que ajustar el ancho del informe
                panGrafico1.Width = this.Width - 40;
                panGrafico1_Paint(null, null);
                altoGrafico = panGrafico1.Height + 1;
            }

            // The bitmap height is the panel height plus one pixel, e.g. 201 for a phase chart.
            altoGrafico = panGrafico1.Height + 1;

            #endregion Tipo de gráfico

            // DrawToBitmap renders the panel into bmp. The requested rectangle is 2 px wider than
            // the panel.
            Bitmap bmp = new Bitmap(panGrafico1.Width, altoGrafico);
            Graphics g1 = Graphics.FromImage(bmp);
            panGrafico1.DrawToBitmap(bmp, new Rectangle(0, 0,
                panGrafico1.Width + 2, altoGrafico));

            // bmp is disposed a few lines below, right after setGrafico returns.
            informe.setGrafico(tipo, dato, bmp);

            // Only the height is put back. The width keeps its report value until the next layout.
            this.panGrafico1.Height = alturaCanvasOriginal;

            bmp.Dispose();
            g1.Dispose();
        }

        /// <summary>
        /// Captures six caso1 charts in a fixed order: four phase charts (thread, pressure,
        /// velocity, time), then two pie charts (thread and time). No time-line chart is captured.
        /// </summary>
        public void capturarGraficosInformeCompleto(InformePDF informe)
        {
            //Fases
            crearGraficoInforme(informe, enTipoBaseGrafico.FASES, enTipoDato.HILO);
            crearGraficoInforme(informe, enTipoBaseGrafico.FASES, enTipoDato.PRESION);
            crearGraficoInforme(informe, enTipoBaseGrafico.FASES, enTipoDato.VELOCIDAD);
            crearGraficoInforme(informe, enTipoBaseGrafico.FASES, enTipoDato.TIEMPO);

            //Porcentajes
            crearGraficoInforme(informe, enTipoBaseGrafico.PORCENTAJE, enTipoDato.HILO);
            crearGraficoInforme(informe, enTipoBaseGrafico.PORCENTAJE, enTipoDato.TIEMPO);
            
        }

        #endregion Informe (Metodos que capturan los graficos para el reporte)

        /// <summary>
        /// Pie charts hide the phase filters, since GraficarTorta receives no filter values.
        /// </summary>
        private void btnTortaTrazos_Click(object sender, EventArgs e)
        {
            btnVerFasesSoloAereas.Visible = false;
            btnVerFasesSoloFisicas.Visible = false;
            btnVerFasesTodas.Visible = false;
            tipoGrafico = enTipoBaseGrafico.PORCENTAJE;
            tipoDato = enTipoDato.HILO;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }
        private void btnTortaTiemposTrazos_Click(object sender, EventArgs e)
        {
            btnVerFasesSoloAereas.Visible = false;
            btnVerFasesSoloFisicas.Visible = false;
            btnVerFasesTodas.Visible = false;
            tipoGrafico = enTipoBaseGrafico.PORCENTAJE;
            tipoDato = enTipoDato.TIEMPO;
            marcarBotonTipoGraficoSeleccionado((Button)sender);
            Graficar();
        }



        /// <summary>
        /// Returns the Y-axis maximum for the current chart. FASES asks Graficador for the
        /// stacked-phase maximum, and TIEMPO reads the graph's stored maximum velocity or pressure.
        /// Any other data kind under TIEMPO, and every PORCENTAJE chart, returns 0.
        /// </summary>
        private double CalcularMaxValor(Grafo grafo)
        {
            double maxVal = 0d;
            switch (tipoGrafico)
            {
                case enTipoBaseGrafico.FASES:
                    maxVal = Graficador.calcularValorMaximoFasesApiladas(tipoDato, grafo);
                    break;

                case enTipoBaseGrafico.TIEMPO:
                    switch (tipoDato)
                    {
                        case enTipoDato.VELOCIDAD:
                            maxVal = grafo.Informacion.velocidadMaxima;
                            break;

                        case enTipoDato.PRESION:
                            maxVal = grafo.Informacion.presionMaxima;
                            break;
                    }
                    break;

                case enTipoBaseGrafico.PORCENTAJE:
                    //El maxVal no es usado en el grafico de torta
                    break;
            }

            return maxVal;
        }

        /// <summary>
        /// Each graph panel draws its case's graph. The comparison panel draws caso1 first, then
        /// caso2 with the last argument true.
        /// </summary>
        private void panGrafo1_Paint(object sender, PaintEventArgs e)
        {
            using (Graphics painter = panGrafo1.CreateGraphics())
            {
                Graficador.DibujarGrafo(panGrafo1, painter, caso1, false);
            }
        }

        private void panGrafo2_Paint(object sender, PaintEventArgs e)
        {
            using (Graphics painter = panGrafo2.CreateGraphics())
            {
                Graficador.DibujarGrafo(panGrafo2, painter, caso2, false);
            }
        }

        private void panGrafoComparado_Paint(object sender, PaintEventArgs e)
        {
            using (Graphics painter = panGrafoComparado.CreateGraphics())
            {
                Graficador.DibujarGrafo(panGrafoComparado, painter, caso1, false);
                Graficador.DibujarGrafo(panGrafoComparado, painter, caso2, true);
            }
        }

        /// <summary>
        /// Copies the form's on-screen pixels with CopyFromScreen, starting 7 px right of and 5 px
        /// below the form's top-left corner, so anything covering the form is captured too.
        /// </summary>
        private void tsExportar_Click(object sender, EventArgs e)
        {
            Bitmap img = new Bitmap(this.Width - 15, this.Height - 13);
            Graphics graph = Graphics.FromImage(img);
            graph.CopyFromScreen(this.Left + 7, this.Top + 5, 0, 0, new Size(this.Width - 10, this.Height - 10));
            graph.Dispose();

            // The dialog's result is not checked; saving depends only on FileName, which stays
            // empty when the user cancels.
            SaveFileDialog sFD = new SaveFileDialog();
            sFD.InitialDirectory = @"c:/";
            sFD.OverwritePrompt = true;
            sFD.DefaultExt = ".jpg";
            sFD.Filter = @"jpg file type | *.jpg";
            sFD.ShowDialog();
            if (sFD.FileName.Length > 0)
            {
                img.Save(sFD.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                // The confirmation text comes from the resources, using cultureInfo inherited from
                // FormBase.
                MessageBox.Show(Resource1.ResourceManager.GetString("msgImagenGuardada", cultureInfo), "e-graphing");
            }
            img.Dispose();
        }

        /// <summary>
        /// AutoScrollPosition returns negative offsets but is set with positive ones, hence -x: a
        /// panel scrolled 120 px reads -120, and the others are set to 120. Only panels with
        /// AutoScroll on follow, i.e. phase-chart panels.
        /// </summary>
        private void panGrafico1_Scroll(object sender, ScrollEventArgs e)
        {
            int x = panGrafico1.AutoScrollPosition.X;
            if(panGrafico2.AutoScroll)
                panGrafico2.AutoScrollPosition = new Point(-x, 0);
            if (panGraficoComparado.AutoScroll)
                panGraficoComparado.AutoScrollPosition = new Point(-x, 0);
        }

        /// <summary>
        /// Same syncing as panGrafico1_Scroll, with panGrafico2 as the source.
        /// </summary>
        private void panGrafico2_Scroll(object sender, ScrollEventArgs e)
        {
            int x = panGrafico2.AutoScrollPosition.X;
            if (panGrafico1.AutoScroll)
                panGrafico1.AutoScrollPosition = new Point(-x, 0);
            if (panGraficoComparado.AutoScroll)
                panGraficoComparado.AutoScrollPosition = new Point(-x, 0);
        }

        /// <summary>
        /// Same syncing with the comparison panel as the source.
        /// </summary>
        private void panGraficoComparado_Scroll(object sender, ScrollEventArgs e)
        {
            int x = panGraficoComparado.AutoScrollPosition.X;
            if (panGrafico1.AutoScroll)
                panGrafico1.AutoScrollPosition = new Point(-x, 0);
            if (panGrafico2.AutoScroll)
                panGrafico2.AutoScrollPosition = new Point(-x, 0);
        }
    }
}
