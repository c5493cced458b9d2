using System;
using System.Drawing;
using System.Windows.Forms;
using egraphing.src;

namespace egraphing
{
    public partial class egraphing : FormBase
    {
        //origen del zoom en unidades de tableta (0,0 sin zoom)
        private float zoomOrigenX, zoomOrigenY;

        #region licencia y trazas

        /// <summary>
        /// Control de la llave de hardware: sin llave avisa al usuario y termina el programa.
        /// </summary>
        private void checkLlave()
        {
            CodLlave = Llave.DriverLlave.LeerCodigo();
            if (CodLlave == 0)
            {
                MessageBox.Show(Resource1.ResourceManager.GetString("msgLlaveNoEncontrada", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Estado actual resumido para el log: archivo o nombre del caso y su cantidad de puntos.
        /// </summary>
        private string contextoParaLog()
        {
            if (casoActivo == null)
                return "sin caso";
            return (casoActivo.Archivo ?? casoActivo.Nombre) + " - puntos: " + casoActivo.Grafo.CantPuntos.ToString();
        }

        /// <summary>
        /// Traza de desarrollo, visible sólo bajo el depurador.
        /// </summary>
        private void Trace(string texto)
        {
            txtDEV_Output.AppendText(texto + Environment.NewLine);
        }

        #endregion

        #region mostrar caso

        /// <summary>
        /// Escalas del gráfico de velocidad y presión tomadas del tamaño de los paneles, y el grafo
        /// completo dibujado punto a punto. Con marcaAceleracion se marca el trazo cada "Lapso" ms.
        /// </summary>
        private void DibujarYGraficarGrafo(Grafo grafo, Panel panelTrazo, Panel panelGrafico, bool marcaAceleracion)
        {
            // Pending paints (a panel just shown, a dialog just closed) would erase the drawing.
            Application.DoEvents();
            // A whole drawing starts the playback over, and a paused playback would draw nothing.
            btnAN_Limpiar_Click(null, null);
            escalaHoriz = (float)(panelGrafico.Width / (double)grafo.Informacion.duracionTotal);
            escalaPresion = (float)(panelGrafico.Height / (double)Tableta.MaxPresion);
            escalaVert = (float)((panelGrafico.Height - 4) / grafo.Informacion.velocidadMaxima);
            int lapso = (int)nudIntervaloAceleracion.Value;
            for (int i = 1; i < grafo.CantPuntos; i++)
            {
                bool marca = marcaAceleracion && lapso > 0 && grafo.Puntos[i].Tiempo / lapso != grafo.Puntos[i - 1].Tiempo / lapso;
                DibujarYGraficarTrazo(grafo.Puntos, grafo.CantPuntos, i, true, false, "solid", false, marca);
            }
        }

        /// <summary>
        /// Vuelve a dibujar el caso mostrado, tras un diálogo o un cambio de tamaño que lo borró.
        /// </summary>
        private void RedibujarCasoActivo()
        {
            if (casoActivo != null && panReprod.Visible && !enCaptura)
                DibujarYGraficarGrafo(casoActivo.Grafo, panReprod, panGraficoVelPres, nudIntervaloAceleracion.Enabled);
        }

        /// <summary>
        /// Datos del caso abierto o importado en la solapa Caso, procesado y mostrado.
        /// </summary>
        private void MostrarCasoNuevo()
        {
            this.tsRecargar.Visible = true;
            this.tsGuardar.Visible = true;
            this.tsExportar.Visible = true;

            this.txtCA_Nombre.Text = casoActivo.Nombre;
            this.txtCA_NroInstitucion.Text = casoActivo.NroInstitucion;
            this.dtpFechaActual.Value = System.DateTime.Now;
            this.dtpFechaNacimiento.Value = casoActivo.FechaNacimiento;
            this.txtCA_Caso.Text = casoActivo.DescripcionCaso;
            this.txtCA_Informe.Text = casoActivo.TextoInforme;
            //ya no se utilizan estas ordenes de inicio y fin de la herramienta de recorrtar
            // de modo que se devuelven vacias, asi la próxima vez que se recorta, no las toma en cuenta
            this.lblOrdenInicioRecorte.Text = "";
            this.lblOrdenFinRecorte.Text = "";
            // The strokes are processed before the screen is restored and drawn,
            // because drawing and the data views read the processed graph.
            casoActivo.ProcesarTrazosGrafo();
            this.RestaurarPantalla(false, true);
            this.MostrarDatosCasoActivo();
            this.DibujarYGraficarGrafo(casoActivo.Grafo, this.panReprod, this.panGraficoVelPres, false);
        }

        private void tsImportar_Click(object sender, EventArgs e)
        {
            this.checkLlave();
            OpenFileDialog file = new OpenFileDialog();
            file.InitialDirectory = "c:/";
            file.DefaultExt = ".WG3";
            file.Filter = "WG3 file type | *.WG3";
            if (file.ShowDialog() != DialogResult.OK || file.FileName.Length == 0)
                return;
            casoActivo = new Caso();
            if (casoActivo.ImportarWG3(file.FileName))
            {
                casoActivo.Archivo = file.FileName;
                this.MostrarCasoNuevo();
            }
            else
            {
                casoActivo = null;
                MessageBox.Show(Resource1.ResourceManager.GetString("msgNoSePudoCaso", cultureInfo) + file.FileName, "e-graphing");
            }
        }

        /// <summary>
        /// Vuelve a mostrar el caso activo desde sus propios datos, sin zoom ni dibujos de herramientas.
        /// </summary>
        private void tsRecargar_Click(object sender, EventArgs e)
        {
            if (casoActivo == null)
                return;
            SalirDelZoom();
            util = enUtilidades.NINGUNA;
            this.MostrarDatosCasoActivo();
            this.DibujarYGraficarGrafo(casoActivo.Grafo, this.panReprod, this.panGraficoVelPres, false);
        }

        private void egraphing_Resize(object sender, EventArgs e)
        {
            if (enCaptura || !this.Visible || this.WindowState == FormWindowState.Minimized)
                return;
            cambioTamaño = true;
            // Maximizing and restoring raise no ResizeEnd, nor does a resize that the window
            // manager makes without the program seeing the mouse, so the layout is redone here.
            if (this.WindowState == FormWindowState.Maximized || maximizado || Control.MouseButtons == MouseButtons.None)
                egraphing_ResizeEnd(sender, e);
            maximizado = (this.WindowState == FormWindowState.Maximized);
        }

        /// <summary>
        /// Acomoda el pánel de reproducción (con la proporción de la tableta), las solapas y el
        /// gráfico de velocidad y presión, y vuelve a dibujar el caso abierto.
        /// </summary>
        private void egraphing_ResizeEnd(object sender, EventArgs e)
        {
            if (!cambioTamaño || enCaptura)
                return;
            cambioTamaño = false;
            this.SuspendLayout();
            int arriba = tsMenu.Bottom + MARGEN_CONTROLES;
            int altoGrafico = 80;
            int anchoDisponible = this.ClientSize.Width - tabSolapas.Width - 3 * MARGEN_CONTROLES;
            int altoDisponible = this.ClientSize.Height - arriba - altoGrafico - 2 * MARGEN_CONTROLES;
            panReprod.Left = MARGEN_CONTROLES;
            panReprod.Top = arriba;
            panReprod.Width = Math.Max(1, Math.Min(anchoDisponible, (int)(altoDisponible * Tableta.RelacionAnchoSobreAlto)));
            panReprod.Height = Math.Max(1, (int)(panReprod.Width / Tableta.RelacionAnchoSobreAlto));
            tabSolapas.Left = panReprod.Right + MARGEN_CONTROLES;
            tabSolapas.Top = arriba;
            tabSolapas.Height = Math.Max(panReprod.Height, 300);
            panGraficoVelPres.Left = MARGEN_CONTROLES;
            panGraficoVelPres.Top = Math.Max(panReprod.Bottom, tabSolapas.Bottom) + MARGEN_CONTROLES;
            panGraficoVelPres.Width = Math.Max(1, this.ClientSize.Width - 2 * MARGEN_CONTROLES);
            panGraficoVelPres.Height = Math.Max(altoGrafico, this.ClientSize.Height - panGraficoVelPres.Top - MARGEN_CONTROLES);
            this.ResumeLayout();

            // Graphics from CreateGraphics keep the size they were made with.
            if (graphPanelReprod != null)
            {
                SalirDelZoom();
                graphPanelReprod.Dispose();
                graphGrafVelPres.Dispose();
                graphPanelReprod = panReprod.CreateGraphics();
                graphGrafVelPres = panGraficoVelPres.CreateGraphics();
            }
            RedibujarCasoActivo();
        }

        /// <summary>
        /// Lo dibujado con CreateGraphics se pierde al taparse la ventana: al volver al frente se
        /// dibuja otra vez.
        /// </summary>
        private void egraphing_Activated(object sender, EventArgs e)
        {
            if (cambioTamaño)
                egraphing_ResizeEnd(sender, e);
            else
                RedibujarCasoActivo();
        }

        private void tc_SelectedIndexChanged(object sender, EventArgs e)
        {
            solapaAnalisisActiva = (tabSolapas.SelectedIndex == (int)enTabs.ANALISIS);
        }

        /// <summary>
        /// Edad en años cumplidos a la fecha dada.
        /// </summary>
        private static string TextoEdad(DateTime nacimiento, DateTime fecha)
        {
            int anios = fecha.Year - nacimiento.Year;
            if (fecha.Date < nacimiento.Date.AddYears(anios))
                anios--;
            return anios.ToString();
        }

        private void dtpFechaNacimiento_ValueChanged(object sender, EventArgs e)
        {
            EdadEnDias = (dtpFechaActual.Value.Date - dtpFechaNacimiento.Value.Date).Days;
            txtCA_Edad.Text = TextoEdad(dtpFechaNacimiento.Value, dtpFechaActual.Value);
            if (casoActivo != null)
                casoActivo.Edad = txtCA_Edad.Text;
        }

        private void dtpFechaActual_ValueChanged(object sender, EventArgs e)
        {
            dtpFechaNacimiento_ValueChanged(sender, e);
        }

        /// <summary>
        /// Marca sobre el trazo la fase elegida (puntos I1 a I2); la marca anterior se borra
        /// dibujando otra vez el caso.
        /// </summary>
        private void lvFases_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (casoActivo == null)
                return;
            DibujarYGraficarGrafo(casoActivo.Grafo, panReprod, panGraficoVelPres, false);
            if (lvFases.SelectedItems.Count == 0)
                return;
            int desde = Convert.ToInt32(lvFases.SelectedItems[0].SubItems[1].Text);
            int hasta = Math.Min(Convert.ToInt32(lvFases.SelectedItems[0].SubItems[2].Text), casoActivo.Grafo.CantPuntos - 1);
            using (Pen marca = new Pen(Color.DarkOrange, 4))
            {
                for (int i = desde + 1; i <= hasta; i++)
                    graphPanelReprod.DrawLine(marca, getXYcasoActivo(i - 1), getXYcasoActivo(i));
            }
        }

        /// <summary>
        /// Marca el punto "indice" del caso activo sobre el trazo y escribe el texto a su lado.
        /// </summary>
        private void marcarPuntoGrafo(int indice, string texto, Brush pincelPunto, Brush pincelTexto)
        {
            PointF punto = getXYcasoActivo(indice);
            graphPanelReprod.FillEllipse(pincelPunto, punto.X - 4, punto.Y - 4, 8, 8);
            using (Font fuente = new Font("Arial", 8, FontStyle.Bold))
            {
                graphPanelReprod.DrawString(texto, fuente, pincelTexto, punto.X + 6, punto.Y - 6);
            }
        }

        #endregion

        #region reproducción y recorte

        /// <summary>
        /// Sólo quedan habilitadas las acciones que tienen sentido en el punto de reproducción actual.
        /// </summary>
        private void HabilitarControlesReproduccion()
        {
            bool alFinal = numPuntoPasoAPaso >= casoActivo.Grafo.CantPuntos - 1;
            bool alInicio = numPuntoPasoAPaso <= 1;
            btnRE_Reproducir.Enabled = !alFinal;
            btnRE_Avanzar.Enabled = !alFinal;
            btnRE_Pausa.Enabled = !alFinal && !flgPausa;
            btnRE_Retroceder.Enabled = !alInicio;
        }

        private void btnRE_Comienzo_Click(object sender, EventArgs e)
        {
            btnAN_Limpiar_Click(null, e);
            HabilitarControlesReproduccion();
        }

        private void btnRE_RepInstant_Click(object sender, EventArgs e)
        {
            btnAN_Limpiar_Click(sender, e);
            numPuntoPasoAPaso = casoActivo.Grafo.CantPuntos - 1;
            HabilitarControlesReproduccion();
        }

        /// <summary>
        /// El punto de reproducción actual, dentro de los puntos del caso.
        /// </summary>
        private string puntoRecorte()
        {
            return Math.Min(numPuntoPasoAPaso, casoActivo.Grafo.CantPuntos - 1).ToString();
        }

        private void btnRecorteInicio_Click(object sender, EventArgs e)
        {
            lblOrdenInicioRecorte.Text = puntoRecorte();
        }

        private void btnRecorteFin_Click(object sender, EventArgs e)
        {
            lblOrdenFinRecorte.Text = puntoRecorte();
        }

        /// <summary>
        /// Guarda como caso nuevo los puntos entre las marcas de inicio y fin, y lo muestra como
        /// caso activo. El caso original no se modifica.
        /// </summary>
        private void btnGuardarRecorte_Click(object sender, EventArgs e)
        {
            if (lblOrdenInicioRecorte.Text == "" || lblOrdenFinRecorte.Text == "")
            {
                MessageBox.Show(Resource1.ResourceManager.GetString("msgMarcarInicioFinRecorte", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ActualizarDatosCasoActivo();
            Caso recorte = new Caso(casoActivo, Convert.ToInt64(lblOrdenInicioRecorte.Text), Convert.ToInt64(lblOrdenFinRecorte.Text), casoActivo);
            SaveFileDialog guardar = dialogoGuardarCaso(recorte);
            if (guardar.ShowDialog() != DialogResult.OK || guardar.FileName.Length == 0)
                return;
            string error = recorte.guardarArchivo(guardar.FileName);
            if (error != "")
            {
                MessageBox.Show(Resource1.ResourceManager.GetString("msgErrorGuardarArchivo", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.escribir(Log.enTipo.ERR, Log.enProceso.ARC, "Guardar recorte: " + error, this.contextoParaLog());
                return;
            }
            recorte.Archivo = guardar.FileName;
            casoActivo = recorte;
            txtCA_Caso.Text = recorte.DescripcionCaso;
            lblOrdenInicioRecorte.Text = "";
            lblOrdenFinRecorte.Text = "";
            MessageBox.Show(Resource1.ResourceManager.GetString("msgArchivoGuardado", cultureInfo), "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Information);
            MostrarDatosCasoActivo();
            DibujarYGraficarGrafo(casoActivo.Grafo, panReprod, panGraficoVelPres, false);
        }

        #endregion
    }
}
