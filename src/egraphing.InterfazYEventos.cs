/*
 * Partial form class that drives the capture and review screen: it saves multi-capture samples,
 * fills the phase tables of the active case, restores the layout after capturing, and replays the
 * stored trace segment by segment on the reproduction panel and the velocity/pressure graph. State
 * is shared through casoActivo, the pen Lapiz, the Graphics objects graphPanelReprod and
 * graphGrafVelPres, the playback index numPuntoPasoAPaso and the flags flgPausa and flgSalir.
 * RestaurarPantalla recreates the two Graphics objects that DibujarYGraficarTrazo draws on.
 * Playback loops call Application.DoEvents so that the pause, step and exit handlers can change
 * the flags while a replay runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using egraphing.src;
using System.Drawing.Drawing2D;
using System.Resources;

using iTextSharp;
using System.Security.Cryptography;

namespace egraphing
{
    public partial class egraphing : FormBase
    {
        #region interfaz gráfica
        /// <summary>
        /// Ante capturas múltiples, se agrega nueva muestra a la que ya existe
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // The writing-panel Graphics is released and the buffered capture is turned into
            // casoActivo. Only then is desconectar called and the case saved.
            graphPanelEscrit.Dispose();
            procesarBufferCapturaComoCasoActivo();
            desconectar();
            string plural = "";
            string error = "";
            // The counter is incremented before use, so the first sample gets "[#1] " in its
            // description and the file name base + "_1" + the tablet extension.
            contadorCapturaMultiple++;
            casoActivo.DescripcionCaso = "[#" + contadorCapturaMultiple.ToString() + "] " + textoBaseDescripcionCapturaMultiple;
            error = casoActivo.guardarArchivo(nombreBaseArchivoCapturaMultiple + "_" + contadorCapturaMultiple.ToString() + Tableta.getFileExtensionPorTablet());
            // An empty string from guardarArchivo means success. On failure the error is shown and
            // logged, but the user is still asked whether to continue capturing.
            if (error != "")
            {
                MessageBox.Show(Resource1.ResourceManager.GetString("msgNoSePudoGuardarArchivo", cultureInfo) + Environment.NewLine + Resource1.ResourceManager.GetString("Error", cultureInfo) + Environment.NewLine + error,
                    Resource1.ResourceManager.GetString("msgErrorProcesarCaptura", cultureInfo),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.escribir(Log.enTipo.ERR, Log.enProceso.CPT, "Agregar: " + error, this.contextoParaLog());
            }
            // Both resource words get the same "s" suffix once more than one capture has been
            // saved, e.g. "2" + capture + "s" + saved + "s".
            if (contadorCapturaMultiple > 1)
                plural = "s";
            // Yes re-arms capturing for the next sample and keeps the counter. No ends the
            // multi-capture series.
            if (MessageBox.Show(contadorCapturaMultiple.ToString() + Resource1.ResourceManager.GetString("msgCaptura", cultureInfo) + plural + " " + Resource1.ResourceManager.GetString("msgGuardada", cultureInfo) + plural + Environment.NewLine + Resource1.ResourceManager.GetString("msgContinuarCapturas", cultureInfo),
                Resource1.ResourceManager.GetString("msgCapturaMultiple", cultureInfo),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // volvemos a activar la captura multiple
                this.continuarCapturaMultiple();
            }
            else
            {
                this.finalizarCapturaMultiple();
            }
        }

        /// <summary>
        /// Muestra los datos del caso activo en los controles
        /// </summary>
        private void MostrarDatosCasoActivo()
        {
            // With no active case the controls are left unchanged.
            if (casoActivo == null)
                return;
            // The tables are built only when the graph has points; an empty graph shows a "no
            // data" message instead.
            if (casoActivo.Grafo.CantPuntos > 0)
            {
                // mostrar análisis de fases
                lvFases.Items.Clear();
                int f;
                for (f = 0; f < casoActivo.Grafo.CantFases; f++)
                {
                    string nf = casoActivo.Grafo.Fases[f].Numero.ToString();
                    // An aerial phase that directly follows a peripheral phase gets an asterisk
                    // after its number, e.g. phase 4 becomes "4*". The f > 0 check keeps the
                    // lookback from reading index -1.
                    if ((f > 0) && casoActivo.Grafo.Fases[f - 1].Tipo == enTipoTrazo.PERIFERICO && casoActivo.Grafo.Fases[f].Tipo == enTipoTrazo.AEREO)
                        nf += "*";
                    // Columns are number, first point, last point, length, duration, average speed
                    // and pressure, in the order the sub-items are added.
                    ListViewItem row = lvFases.Items.Add(nf);
                    row.SubItems.Add(casoActivo.Grafo.Fases[f].NumPuntoInicio.ToString());
                    row.SubItems.Add(casoActivo.Grafo.Fases[f].NumPuntoFin.ToString());
                    row.SubItems.Add(Formato.distanciaParaMostrar(casoActivo.Grafo.Fases[f].LongitudHiloTotal));
                    row.SubItems.Add(Formato.tiempoParaMostrar(casoActivo.Grafo.Fases[f].DuracionTotal));
                    row.SubItems.Add(Formato.velocidadParaMostrar(casoActivo.Grafo.Fases[f].VelocidadPromedio));
                    row.SubItems.Add(Formato.presionParaMostrar(casoActivo.Grafo.Fases[f].Presion));
                    // Each row takes the colour of its stroke type; any other type keeps the list
                    // view's default colour.
                    switch (casoActivo.Grafo.Fases[f].Tipo)
                    {
                        case enTipoTrazo.FISICO:
                            row.ForeColor = Colores.ColorPara(Colores.Para.TRAZO_FISICO);
                            break;
                        case enTipoTrazo.AEREO:
                            row.ForeColor = Colores.ColorPara(Colores.Para.TRAZO_AEREO);
                            break;
                        case enTipoTrazo.PERIFERICO:
                            row.ForeColor = Colores.ColorPara(Colores.Para.TRAZO_PERIFERICO);
                            break;
                    }
                }

                // tabla extendida con promedios de fases
                double longitudHilosFisicos = 0;
                double longitudHilosPerifericos = 0;
                double longitudHilosAereos = 0;
                double duracionHilosFisicos = 0;
                double duracionHilosAereos = 0;
                double duracionHilosPerifericos = 0;
                lvTotalFases.Items.Clear();
                if (casoActivo.Grafo.Informacion.cantidadTotalFasesFisicas > 0)
                {
                    longitudHilosFisicos = casoActivo.Grafo.Informacion.longitudTotalHilosFisicos;
                    duracionHilosFisicos = casoActivo.Grafo.Informacion.duracionTotalHilosFisicos;
                    ListViewItem row = lvTotalFases.Items.Add("Físicas");
                    row.ForeColor = Colores.ColorPara(Colores.Para.TRAZO_FISICO);
                    row.SubItems.Add(Formato.distanciaParaMostrar(longitudHilosFisicos));
                    row.SubItems.Add(Formato.tiempoParaMostrar(duracionHilosFisicos));
                    row.SubItems.Add(Formato.velocidadParaMostrar(casoActivo.Grafo.Informacion.velocidadPromedioHilosFisicos));
                    row.SubItems.Add(Formato.presionParaMostrar(casoActivo.Grafo.Informacion.presionPromedioHilosFisicos));
                }
                if (casoActivo.Grafo.Informacion.cantidadTotalFasesAereas > 0)
                {
                    longitudHilosAereos = casoActivo.Grafo.Informacion.longitudTotalHilosAereos;
                    duracionHilosAereos = casoActivo.Grafo.Informacion.duracionTotalHilosAereos;
                    ListViewItem row = lvTotalFases.Items.Add("Aéreas");
                    row.ForeColor = Colores.ColorPara(Colores.Para.TRAZO_AEREO);
                    row.SubItems.Add(Formato.distanciaParaMostrar(longitudHilosAereos));
                    row.SubItems.Add(Formato.tiempoParaMostrar(duracionHilosAereos));
                    // The aerial and peripheral rows append the speed unit and show "-" for
                    // pressure, since their pressure column is not filled from data.
                    row.SubItems.Add(Formato.velocidadParaMostrar(casoActivo.Grafo.Informacion.velocidadPromedioHilosAereos) + Formato.UnidadVelocidadParaMostrar);
                    row.SubItems.Add("-");
                }
                if (casoActivo.Grafo.Informacion.cantidadTotalFasesPerifericas > 0)
                {
                    longitudHilosPerifericos = casoActivo.Grafo.Informacion.longitudTotalHilosPerifericos;
                    duracionHilosPerifericos = casoActivo.Grafo.Informacion.duracionTotalHilosPerifericos;
                    ListViewItem row = lvTotalFases.Items.Add("Perif.");
                    row.ForeColor = Colores.ColorPara(Colores.Para.TRAZO_PERIFERICO);
                    row.SubItems.Add(Formato.distanciaParaMostrar(longitudHilosPerifericos));
                    row.SubItems.Add(Formato.tiempoParaMostrar(duracionHilosPerifericos));
                    row.SubItems.Add(Formato.velocidadParaMostrar(casoActivo.Grafo.Informacion.velocidadPromedioHilosPerifericos) + Formato.UnidadVelocidadParaMostrar);
                    row.SubItems.Add("-");
                }
                // The TOTAL row uses the overall average speed, but its pressure column repeats
                // the physical-phase average.
                ListViewItem rowT = lvTotalFases.Items.Add("TOTAL");
                rowT.ForeColor = Color.Black;
                rowT.SubItems.Add(Formato.distanciaParaMostrar(longitudHilosFisicos + longitudHilosAereos + longitudHilosPerifericos));
                rowT.SubItems.Add(Formato.tiempoParaMostrar(duracionHilosFisicos + duracionHilosAereos + duracionHilosPerifericos));
                rowT.SubItems.Add(Formato.velocidadParaMostrar(casoActivo.Grafo.Informacion.velocidadPromedioTotal));
                rowT.SubItems.Add(Formato.presionParaMostrar(casoActivo.Grafo.Informacion.presionPromedioHilosFisicos));
                // Playback restarts at point 1 because every drawn segment runs from point n-1 to
                // point n.
                tabSolapas.Visible = true;
                tabSolapas.SelectedIndex = 0;
                numPuntoPasoAPaso = 1;
                HabilitarControlesReproduccion();
            }
            else
                MessageBox.Show(Resource1.ResourceManager.GetString("msgSinDatos", cultureInfo), "e-graphing");
        }

        /// <summary>
        /// Restaurar a los controles que están visibles en tiempo de ejecución.
        /// </summary>
        private void RestaurarPantalla(bool restaurarForm = false, bool refreshPanel = true)
        {
            // Layout is suspended while the capture buttons and writing panel are hidden and the
            // menu is shown again.
            this.SuspendLayout();
            btnStop.Visible = false;
            btnAgregar.Visible = false;
            btnCancelar.Visible = false;
            tsMenu.Visible = true;
            panEscritura.Refresh();
            panEscritura.Visible = false;

            // Only when restaurarForm is set are the sizable border, the window state and the
            // stored size brought back.
            if (restaurarForm)
            {
                // mostrar forma tamaño normal
                this.FormBorderStyle = FormBorderStyle.Sizable;
                if (maximizado)
                    this.WindowState = FormWindowState.Maximized;
                else
                    this.WindowState = FormWindowState.Normal;
                this.Height = altoFormRestaurado;
                this.Width = anchoFormRestaurado;
            }

            // The graph and reproduction panels become visible only when a case exists to show.
            if (casoActivo != null)
            {
                panGraficoVelPres.Visible = true;
                panReprod.Visible = true;
                panReprod.Refresh();
            }
            // Any exception from clearing or disposing the old Graphics is swallowed, so the
            // following lines still create new ones.
            try
            {
                this.graphGrafVelPres.Dispose();
                this.graphPanelReprod.Clear(this.panReprod.BackColor);
                this.graphPanelReprod.Dispose();
                this.panReprod.Refresh();
            }
            catch { }
            // New Graphics are taken from the panels at their current size. Resetting util to
            // NINGUNA leaves ruler or compass mode.
            graphGrafVelPres = this.panGraficoVelPres.CreateGraphics();
            graphPanelReprod = this.panReprod.CreateGraphics();
            util = enUtilidades.NINGUNA;
            this.ResumeLayout();
        }

        /// <summary>
        /// Función que obvia el parámetro x,y devolviendo la propor. de x,y en coordenadas de caso activo
        /// </summary>
        /// <param name="n">punto en grafo caso activo</param>
        /// <returns></returns>
        private PointF getXYcasoActivo(long n)
        {
            // Uses the stored tablet coordinates of point n of the active graph and passes them to
            // getXY.
            return getXY(casoActivo.Grafo.Puntos[n].X, casoActivo.Grafo.Puntos[n].Y);
        }

        /// <summary>
        /// Master proporcionador de coordenadas en pánel lienzo = convierte de unidad física tableta a pánel
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private PointF getXY(int x, int y)
        {
            float xP, yP;
            // For Wacom tablets the mapping is a linear scale from the HIMETRIC extent to the
            // panel size. For example, x = 5000 with AnchoHIMMETRIC = 20000 on an 800-pixel-wide
            // panel gives 200.
            if (Tableta.Marca == Tableta.enMarcaTableta.WACOM)
            {
                xP = ((float)x * panReprod.Width) / (float)Tableta.AnchoHIMMETRIC;
                yP = ((float)y * panReprod.Height) / (float)Tableta.AltoHIMMETRIC;
                return new PointF(xP, yP);
            }
            else   // si no es wacom, es el algoritmo hack para el monitor activo
            {
                // Other tablets are first divided by the transfer coefficients to reach
                // primary-screen coordinates. The result is then shrunk by the screen-to-panel
                // ratio; for example, a 1920-pixel screen and a 960-pixel panel give coefX = 2, so
                // screen x 600 lands at 300.
                float xM = (float)(x / Tableta.CoefTransfX);
                float yM = (float)(y / Tableta.CoefTransfY);
                float coefX = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / (float)this.panReprod.Width;
                float coefY = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / (float)this.panReprod.Height;
                return new PointF((float)xM / coefX, (float)yM / coefY);
            }
        }

        /// <summary>
        /// Dibuja en pánel escritura y grafica en el panel gráfico el punto correspondiente a un punto del grafo
        /// </summary>
        /// <param name="puntos"></param>
        /// <param name="numPunto"></param>
        private void DibujarYGraficarTrazo(Punto[] puntos, int totalPuntos, int numPunto, bool Mostrar, bool Detalle, string trazo = "solid", bool sobreEscribir = false, bool marcaAceleracion=false, bool trazoFino=false)
        {
            // Each call handles the single segment from point numPunto-1 to numPunto. z holds the
            // pressure of the earlier point and stays 0 when numPunto is 0.
            graphGrafVelPres.SmoothingMode = SmoothingMode.AntiAlias;
            float x1gr, y1gr, x2gr, y2gr;
            Color col;
            int z = 0;
            if (numPunto > 0)
                z =puntos[numPunto - 1].Presion;

            // While exit or pause is flagged nothing is drawn, so a stopped replay leaves the
            // panels as they are.
            if ((!this.flgSalir) && (!this.flgPausa))   // Condición para no terminar el trazado antes del último punto
            {
                Lapiz.Width = 2.0f;
                Lapiz.DashStyle = DashStyle.Solid;
                // mostrar gráfico de presión
                if (this.tsVer_Presion.Checked && numPunto < totalPuntos -1)
                {
                    if (Mostrar)
                    {
                        this.Lapiz.Color = (Colores.ColorPara(Colores.Para.GRAFICO_LINEA_PRESION));
                    }
                    else
                        this.Lapiz.Color = this.panGraficoVelPres.BackColor;  // dibujo con el color del plano para que quede invisible
                    x1gr = (float)(puntos[numPunto - 1].Tiempo * escalaHoriz);
                    y1gr = (float)(z * escalaPresion);
                    x2gr = (float)(puntos[numPunto].Tiempo * escalaHoriz);
                    y2gr = (float)(System.Convert.ToDouble(puntos[numPunto].Presion) * escalaPresion);
                    this.graphGrafVelPres.DrawLine(this.Lapiz, x1gr, y1gr, x2gr, y2gr);
                }

                // Velocity is plotted up from the bottom edge, 2 pixels in. Segments whose end
                // point comes from the periphery are dashed. The endpoints are clamped to the
                // panel bounds, and drawing errors are ignored.
                if (this.tsVer_Velocidad.Checked)
                {
                    if (Mostrar)
                    {
                        this.Lapiz.Color = (Colores.ColorPara(Colores.Para.GRAFICO_LINEA_VELOCIDAD));
                        if (puntos[numPunto].VieneDePeriferia)
                            Lapiz.DashStyle = DashStyle.Dash;
                        else
                            Lapiz.DashStyle = DashStyle.Solid;
                        x1gr = (float)(puntos[numPunto - 1].Tiempo * escalaHoriz);
                        y1gr = (float)(panGraficoVelPres.Height - 2 - puntos[numPunto - 1].Velocidad * escalaVert);
                        x2gr = (float)(puntos[numPunto].Tiempo * escalaHoriz);
                        y2gr = (float)(panGraficoVelPres.Height - 2 - puntos[numPunto].Velocidad * escalaVert);
                        // para que no se salte fuera del panel
                        if (x1gr < 0) x1gr = 0;
                        if (x2gr < 0) x2gr = 0;
                        if (x1gr > panGraficoVelPres.Width) x1gr = panGraficoVelPres.Width;
                        if (x2gr > panGraficoVelPres.Width) x2gr = panGraficoVelPres.Width;
                        if (y1gr < 0) y1gr = 0;
                        if (y2gr < 0) y2gr = 0;
                        if (y1gr > panGraficoVelPres.Height) y1gr = panGraficoVelPres.Height;
                        if (y2gr > panGraficoVelPres.Height) y2gr = panGraficoVelPres.Height;
                        try
                        {
                            this.graphGrafVelPres.DrawLine(this.Lapiz, x1gr, y1gr, x2gr, y2gr);
                        }
                        catch (Exception) { }
                    }
                    else
                        this.Lapiz.Color = this.panGraficoVelPres.BackColor;  // dibujo con el color del plano para que quede invisible
                }
                // mostrar trazo
                if (numPunto < casoActivo.Grafo.CantPuntos)
                {
                    // Any trazo value other than "solid" sets the custom dash array and then the
                    // Dash style.
                    if (trazo == "solid")
                        Lapiz.DashStyle = DashStyle.Solid;
                    else
                    {
                        Lapiz.DashPattern = new float[] { 5, 300, 3, 3 };
                        Lapiz.DashStyle = DashStyle.Dash;
                    }

                    // If either endpoint has zero pressure, the pen was lifted. The segment is
                    // then drawn 1 pixel wide in the peripheral or aerial colour, or in their thin
                    // variants when trazoFino is set.
                    if (puntos[numPunto].Presion == 0 || puntos[numPunto - 1].Presion == 0)  // soltada del lápiz
                    {
                        Lapiz.Width = 1;
                        if (puntos[numPunto].VieneDePeriferia)
                        {
                            col = (Colores.ColorPara(Colores.Para.TRAZO_PERIFERICO));
                            if (trazoFino)
                                Lapiz.Color = (Colores.ColorPara(Colores.Para.TRAZO_PERIFERICO_FINO));
                            else
                                Lapiz.Color = col;
                        }
                        else
                        {
                            col = (Colores.ColorPara(Colores.Para.TRAZO_AEREO));
                            if (trazoFino)
                                Lapiz.Color = (Colores.ColorPara(Colores.Para.TRAZO_AEREO_FINO));
                            else
                                Lapiz.Color = col;
                        }
                    }
                    else
                    {
                        col = (Colores.ColorPara(Colores.Para.TRAZO_FISICO));
                        // A physical stroke takes its blue channel from the earlier point's
                        // pressure relative to MaxPresion. The value is clamped to 0–255 because
                        // Color.FromArgb rejects values outside that range.
                        int dib = 255 - System.Convert.ToInt32((z / Tableta.MaxPresion) * 255);

                        if (dib > 255) dib = 255;
                        if (dib < 0) dib = 0;
                        if (trazoFino)
                        {
                            Lapiz.Color = Color.FromArgb(200, 200, 255 - Convert.ToInt32(dib / 4));
                            Lapiz.Width = 1;
                        }
                        else
                        {
                            Lapiz.Color = Color.FromArgb(0, 0, dib);
                            // Pen width grows with pressure and with the panel width divided by
                            // 100 in integer arithmetic, e.g. an 850-pixel panel contributes 8.
                            Lapiz.Width = (z / Tableta.MaxPresion * (panReprod.Width / 100));
                        }
                    }
                    // With Mostrar false only the pen colour changes here and no segment is drawn
                    // on the reproduction panel. With sobreEscribir the segment is redrawn in the
                    // canvas colour, which erases it; stepping backwards uses this.
                    if (!Mostrar)
                        Lapiz.Color = panReprod.BackColor;  // dibujo con el color del plano para que quede invisible
                    else
                    {
                        if (sobreEscribir)
                            Lapiz.Color = panReprod.BackColor;  // modo borrador (sobreescribe con el color del lienzo)
                        PointF XYori = getXY(puntos[numPunto - 1].X, puntos[numPunto - 1].Y);
                        PointF XYdes = getXY(puntos[numPunto].X, puntos[numPunto].Y);
                        float x1 = XYori.X;
                        float y1 = XYori.Y;
                        float x2 = XYdes.X;
                        float y2 = XYdes.Y;

                        graphPanelReprod.SmoothingMode = SmoothingMode.AntiAlias;
                        // Coordinates that come back as NaN are written to Trace and not drawn.
                        if (!Double.IsNaN(x1) && !Double.IsNaN(y1) && !Double.IsNaN(x2) && !Double.IsNaN(y2))
                        {
                            graphPanelReprod.DrawLine(Lapiz, x1, y1, x2, y2);
                            // marcaAceleracion adds a 4-pixel dot at the segment start in the
                            // category colour col; the pen colour is not used for it.
                            if (marcaAceleracion)
                                using (SolidBrush pincel = new SolidBrush(col))
                                    graphPanelReprod.FillEllipse(pincel, x1 - 2, y1 - 2, 4, 4);
                        }
                        else
                            Trace("NAN:" + numPunto.ToString() + " X1:" + x1.ToString() + " X2:" + x2.ToString() +
                                " Y1:" + y1.ToString() + " Y2:" + y2.ToString());
                    }
                    // info en pausa o en trazados 1:1
                    if (Detalle)
                    {
                        this.lblRE_ValOrden.Text = numPunto.ToString();
                        this.lblRE_ValTiempo.Text = (puntos[numPunto].Tiempo - puntos[numPunto - 1].Tiempo).ToString();
                        this.lblRE_ValPresion.Text = getPress(puntos[numPunto].Presion).ToString();
                    }
                    if (!Detalle && numPunto == (this.casoActivo.Grafo.CantPuntos - 1))  // muestro info sólo al final
                    {
                        this.lblRE_ValOrden.Text = numPunto.ToString();
                        this.lblRE_ValTiempo.Text = (puntos[numPunto].Tiempo - puntos[numPunto - 1].Tiempo).ToString();
                        this.lblRE_ValPresion.Text = getPress(puntos[numPunto].Presion).ToString();
                    }
                }
            }
        }

        #endregion

        #region eventos
        private void tsSalir_Click(object sender, EventArgs e)
        {
            // Setting flgSalir lets a running playback loop see it after its next DoEvents. The
            // DoEvents call and the 600 ms sleep give that loop time to return before the
            // application exits.
            checkLlave();
            this.flgSalir = true;
            Application.DoEvents();
            System.Threading.Thread.Sleep(600);
            System.Windows.Forms.Application.Exit();
        }

        private void btnAN_Limpiar_Click(object sender, EventArgs e)
        {
            // Refresh repaints the panels, which wipes lines drawn through CreateGraphics. The
            // playback index and flags are reset as well.
            this.panReprod.Refresh();
            this.panGraficoVelPres.Refresh();
            lblRE_ValOrden.Text = "";
            lblRE_ValTiempo.Text = "";
            lblRE_ValPresion.Text = "";
            numPuntoPasoAPaso = 1;
            flgPausa = false;
            flgSalir = false;
            // A null sender only clears. Otherwise the whole trace is redrawn at once from point 1
            // without detail labels.
            if (sender != null)
            {
                int i;
                for (i = 1; i < casoActivo.Grafo.CantPuntos; i++)
                {
                    DibujarYGraficarTrazo(casoActivo.Grafo.Puntos, casoActivo.Grafo.CantPuntos, i, true, false);
                }
            }
        }

        private void tsGuardar_Click(object sender, EventArgs e)
        {
            if (casoActivo == null)
                return;
            // Control values are copied into the case first, so the name and description checks
            // see what is on screen.
            ActualizarDatosCasoActivo();
            if (casoActivo.Nombre == "")
            {
                MessageBox.Show(Resource1.ResourceManager.GetString("msgDebeCompletarNombre", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (casoActivo.DescripcionCaso == "")
            {
                MessageBox.Show(Resource1.ResourceManager.GetString("msgDebeCompletarDescripcionCaso", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog guardar = dialogoGuardarCaso(casoActivo);
            // Cancelling the dialog leaves the case unsaved. An empty string from guardarArchivo
            // means the file was written.
            if (guardar.ShowDialog() == DialogResult.Cancel)
                return;
            if (guardar.FileName.Length > 0)
            {
                string error = casoActivo.guardarArchivo(guardar.FileName);

                if (error == "")
                    MessageBox.Show(Resource1.ResourceManager.GetString("msgArchivoGuardado", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    MessageBox.Show(Resource1.ResourceManager.GetString("msgErrorGuardarArchivo", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.escribir(Log.enTipo.ERR, Log.enProceso.ARC, "Guardar: " + error, this.contextoParaLog());
                }
            }
        }

        /// <summary>
        /// Diálogo para guardar un caso, con el nombre sugerido y el tipo de archivo de la tableta.
        /// </summary>
        private SaveFileDialog dialogoGuardarCaso(Caso caso)
        {
            // The dialog starts at c:/, asks before overwriting, suggests a name built from the
            // case name and description, and allows only the current tablet's extension.
            SaveFileDialog guardar = new SaveFileDialog();
            guardar.InitialDirectory = "c:/";
            guardar.OverwritePrompt = true;
            guardar.FileName = Global.GenerarNombreArchivo(caso.Nombre, caso.DescripcionCaso);
            guardar.DefaultExt = Tableta.getFileExtensionPorTablet();
            guardar.Filter = "e-graphing PLUS file type | *" + guardar.DefaultExt;
            return guardar;
        }

        /// <summary>
        /// Completa los datos del caso con los valores actuales de los controles
        /// </summary>
        private void ActualizarDatosCasoActivo()
        {
            // Every one of these six case fields is overwritten from the controls, including with
            // empty text.
            casoActivo.Nombre = txtCA_Nombre.Text;
            casoActivo.NroInstitucion = txtCA_NroInstitucion.Text;
            casoActivo.Fecha = dtpFechaActual.Value;
            casoActivo.FechaNacimiento = dtpFechaNacimiento.Value;
            casoActivo.DescripcionCaso = txtCA_Caso.Text;
            casoActivo.TextoInforme = txtCA_Informe.Text;
        }

        private void btnAN_Regla_Click(object sender, EventArgs e)
        {
            // Selects the ruler tool and resets pt1X to -1, the same reset the compass button
            // performs.
            util = enUtilidades.REGLA;
            pt1X = -1;
        }

        private string getNombreArchivoJPG()
        {
            // The dialog result is not checked. The method returns whatever FileName holds when
            // the dialog closes, which is empty if no name was chosen.
            SaveFileDialog guardar = new SaveFileDialog();
            guardar.InitialDirectory = "c:/";
            guardar.OverwritePrompt = true;
            guardar.DefaultExt = ".jpg";
            guardar.Filter = "jpg file type | *.jpg";
            guardar.ShowDialog();
            return guardar.FileName;
        }

        private void btnAN_MedGrados_Click(object sender, EventArgs e)
        {
            // Selects the compass tool and resets pt1X to -1.
            util = enUtilidades.COMPAS;
            pt1X = -1;
        }

        /// <summary>
        /// Este evento para capturar el click sobre el gráfico del evolutivo
        /// </summary>
        private void panGraficoVelPres_MouseClick(object sender, MouseEventArgs e)
        {
            // An orange vertical cursor is drawn at the clicked x on the velocity/pressure graph.
            Lapiz.Width = 1;
            Lapiz.Color = System.Drawing.Color.DarkOrange;
            this.graphGrafVelPres.DrawLine(this.Lapiz, e.X, 0, e.X, panGraficoVelPres.Height);
            // avisar seleccion al pánel de reproducción 1:1
            int transx, clickPlanoX, indice;

            // The panel width is mapped onto the time of the last point. For example, width 800
            // and a last time of 4000 give 0.2 pixels per time unit, so a click at x = 200 means
            // time 1000.
            float ajusteXClick = (float)((double)panGraficoVelPres.Width / casoActivo.Grafo.Puntos[casoActivo.Grafo.CantPuntos - 1].Tiempo);
            clickPlanoX = (int)(e.X / ajusteXClick); 
            using (Graphics g = panEscritura.CreateGraphics())
            {
                // The time window ±transx widens by one unit per pass, so the first match is the
                // point closest in time to the click, with the lowest index winning ties. The
                // method returns right after marking it; if no point falls within 200000 units,
                // nothing is marked.
                for (transx = 0; transx < 200000; transx++)
                {
                    for (indice = 0; indice < casoActivo.Grafo.CantPuntos; indice++)
                    {
                        if (clickPlanoX - transx <= casoActivo.Grafo.Puntos[indice].Tiempo && casoActivo.Grafo.Puntos[indice].Tiempo <= clickPlanoX + transx)
                        {
                            using (SolidBrush pincelPunto = new SolidBrush(Color.DarkOrange))
                            using (SolidBrush pincelPresion = new SolidBrush(Colores.ColorPara(Colores.Para.GRAFICO_LINEA_PRESION)))
                            using (SolidBrush pincelVelocidad = new SolidBrush(Colores.ColorPara(Colores.Para.GRAFICO_LINEA_VELOCIDAD)))
                            using (System.Drawing.Font fuente = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold))
                            {
                                this.marcarPuntoGrafo(indice, Formato.presionParaMostrar(casoActivo.Grafo.Puntos[indice].Presion), pincelPunto, pincelPresion);
                                // The point's pressure is written near the top of the graph and
                                // its velocity 40 pixels down, both at the click's x.
                                this.graphGrafVelPres.DrawString(Formato.presionParaMostrar(casoActivo.Grafo.Puntos[indice].Presion),
                                    fuente, pincelPresion, e.X , 4);
                                this.graphGrafVelPres.DrawString(Formato.velocidadParaMostrar(casoActivo.Grafo.Puntos[indice].Velocidad),
                                    fuente, pincelVelocidad, e.X, 40);
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Convertir presión de tableta a presión de lapicero
        /// </summary>
        private int getPress(int press)
        {
            // The float 1024f avoids integer division. The result rescales tablet pressure to a
            // 0–1024 range, e.g. 1024 on a 2048-level tablet gives 512.
            return Convert.ToInt32(press * (1024f / Tableta.MaxPresion));
        }

        /// <summary>
        /// Pausar la reproducción del trazo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRE_Pausa_Click(object sender, EventArgs e)
        {
            // The playback loop sees flgPausa after its next DoEvents and stops without advancing
            // past the point it just drew.
            this.flgPausa = true;
            HabilitarControlesReproduccion();
        }

        /// <summary>
        /// Dibujar el trazo paso a paso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRE_Reproducir_Click(object sender, EventArgs e)
        {
            // Playback resumes from numPuntoPasoAPaso. The break comes before the increment, so
            // after a pause the point already drawn is drawn again first.
            this.flgPausa = false;
            HabilitarControlesReproduccion();
            while (numPuntoPasoAPaso < casoActivo.Grafo.CantPuntos)
            {
                DibujarYGraficarTrazo(casoActivo.Grafo.Puntos, casoActivo.Grafo.CantPuntos, numPuntoPasoAPaso, true, true);
                Application.DoEvents();
                if (flgSalir || flgPausa)
                    break;
                // The delay is the recorded time between the two points. For real-speed playback a
                // positive slider value s divides it by s³ and a negative one multiplies it by
                // |s|³; for example, a delay of 40 becomes 5 at s = 2 and 320 at s = -2.
                int minTiempo = (int)(casoActivo.Grafo.Puntos[numPuntoPasoAPaso].Tiempo - casoActivo.Grafo.Puntos[numPuntoPasoAPaso - 1].Tiempo);
                if (sender != null)  // cuando no es nulo = voy a graficar a velocidad real
                {
                    if (slideVelocidad.Value > 0)
                        minTiempo = (int)(minTiempo / Math.Pow(Convert.ToDouble(slideVelocidad.Value), 3));
                    else if (slideVelocidad.Value < 0)
                        minTiempo = (int)(minTiempo * Math.Pow(Convert.ToDouble(Math.Abs(slideVelocidad.Value)), 3));
                }
                // 2 ms are taken off each sleep, with a floor of 0, to allow for drawing time. A
                // null sender skips the slider and replays at the recorded timing.
                if (minTiempo > 0)
                {
                    Thread.Sleep(Math.Max(minTiempo - 2, 0));  // compensar el tiempo que me toma dibujar con el doevents
                    Application.DoEvents();
                }
                numPuntoPasoAPaso++;
            }
            HabilitarControlesReproduccion();
        }

        /// <summary>
        /// Retroceder una posición en reproducción a velocidad real
        /// </summary>
        private void btnRE_Retroceder_Punto_Click(object sender, EventArgs e)
        {
            // The flags are cleared so that DibujarYGraficarTrazo will draw.
            this.flgSalir = false;
            this.flgPausa = false;
            HabilitarControlesReproduccion();
            if (numPuntoPasoAPaso > 0)
            {
                // After a full replay the index can equal CantPuntos, so it is clamped to the last
                // point. The current segment is then erased by redrawing it in the canvas colour,
                // and the index is decremented afterwards. For example, index 10 erases segment
                // 9–10 and leaves 9; at index 0 nothing happens.
                if (numPuntoPasoAPaso > casoActivo.Grafo.CantPuntos - 1)   // estaba graficando a velocidad real (no manejo al text num, manejo página por página)
                    numPuntoPasoAPaso = casoActivo.Grafo.CantPuntos - 1;
                DibujarYGraficarTrazo(casoActivo.Grafo.Puntos, casoActivo.Grafo.CantPuntos, numPuntoPasoAPaso--, true, true, "solid", true);
            }
        }

        /// <summary>
        /// Avanzar una posición en reproducción a velocidad real
        /// </summary>
        private void btnRE_Avanzar_Punto_Click(object sender, EventArgs e)
        {
            // The flags are cleared so that the step is drawn.
            flgSalir = false;
            flgPausa = false;
            HabilitarControlesReproduccion();
            // The index is incremented first, so the next unseen segment is drawn. Steps stop at
            // the last point, because the index never passes CantPuntos - 1.
            if (numPuntoPasoAPaso < casoActivo.Grafo.CantPuntos - 1)
                DibujarYGraficarTrazo(casoActivo.Grafo.Puntos, casoActivo.Grafo.CantPuntos, ++numPuntoPasoAPaso, true, true);
        }
        #endregion
    }
}
