/*
 * Handles capture from a Wacom STU tablet, export of the active case, and the language, help and
 * developer menus of the main form. detectar_tableta probes for devices. inicializarTablet
 * connects WacomUsbDevice, uploads an optional background and subscribes
 * onPenDataTimeCountSequence, which stores every sample in wacomCaptura and draws ink on
 * panEscritura. desconectar undoes the subscription and the connection. For export,
 * dibujarEnImagenes temporarily swaps the form's graphPanelReprod and graphGrafVelPres for bitmap
 * Graphics, so the existing drawing routines render into images for the PDF report and the JPG
 * files. The CSV exports write either the phase lists or the raw points, and the language choice
 * is saved in Settings1.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using egraphing.src;

namespace egraphing
{
    public partial class egraphing : FormBase
    {
        #region captura desde la tableta

        /// <summary>
        /// Marca, modelo, presión máxima y extensión de la tableta según lo que ella informa.
        /// </summary>
        private void asignarTableta(wgssSTU.ICapability capacidad, wgssSTU.IInformation informacion)
        {
            // The brand is fixed here; the model name, pressure range and extent are read from the
            // tablet.
            Tableta.Marca = Tableta.enMarcaTableta.WACOM;
            Tableta.NombreModelo = informacion.modelName;
            Tableta.MaxPresion = capacidad.tabletMaxPressure;
            Tableta.AnchoHIMMETRIC = capacidad.tabletMaxX;
            Tableta.AltoHIMMETRIC = capacidad.tabletMaxY;
            Tableta.RelacionAnchoSobreAlto = Tableta.AnchoHIMMETRIC / Tableta.AltoHIMMETRIC;
            // cMaxX/MaxX and cMaxY/MaxY all take the tablet's full coordinate range.
            cMaxX = MaxX = Tableta.AnchoHIMMETRIC;
            cMaxY = MaxY = Tableta.AltoHIMMETRIC;
        }

        /// <summary>
        /// Cantidad de tabletas conectadas; con una presente toma sus datos.
        /// </summary>
        private int detectar_tableta()
        {
            wgssSTU.UsbDevices dispositivos = new wgssSTU.UsbDevices();
            if (dispositivos.Count > 0)
            {
                wgssSTU.Tablet tableta = new wgssSTU.Tablet();
                // Only the first device is connected, and only long enough to read its capability
                // and information.
                tableta.usbConnect(dispositivos[0], false);
                asignarTableta(tableta.getCapability(), tableta.getInformation());
                tableta.disconnect();
            }
            // The full count is returned even when it is more than one, though only the first
            // device's data was stored.
            return dispositivos.Count;
        }

        /// <summary>
        /// Conecta la tableta elegida, prepara la lista de muestras, su pantalla (limpia o con el
        /// fondo elegido) y activa el entintado.
        /// </summary>
        private void inicializarTablet()
        {
            m_tablet = new wgssSTU.Tablet();
            // Any nonzero error code aborts the setup with an exception that the caller has to
            // handle.
            wgssSTU.IErrorCode error = m_tablet.usbConnect(WacomUsbDevice, true);
            if (error.value != 0)
                throw new InvalidOperationException("usbConnect: " + error.value.ToString());
            m_capability = m_tablet.getCapability();
            m_information = m_tablet.getInformation();
            // The same asignarTableta as in detection, so the capture uses the range of the tablet
            // actually connected.
            asignarTableta(m_capability, m_information);

            // A new sample list is made for each capture. Marking the pen as away keeps the first
            // sample from being joined to a stale point.
            wacomCaptura = new System.Collections.Generic.List<wgssSTU.IPenDataTimeCountSequence>();
            wacomCapturaLapizAlejado = true;
            wacomCapturaDevResumen = "";
            // The list is created before subscribing, so the handler never receives a sample
            // without a list to add it to.
            m_tablet.onPenDataTimeCountSequence += new wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEventHandler(onPenDataTimeCountSequence);

            if (bitmapFondo == null)
                m_tablet.setClearScreen();
            else
            {
                // 24 bits por punto, fila por fila
                m_encodingMode = wgssSTU.encodingMode.EncodingMode_24bit;
                // The background is resized to the tablet screen's pixel size; the 1x1 colour
                // bitmap from tsCaptura_Especial is stretched to fill the whole screen this way.
                m_bitmap = new Bitmap(bitmapFondo, m_capability.screenWidth, m_capability.screenHeight);
                // Locking as 24bppRgb makes GDI+ hand over three bytes per pixel, whatever the
                // source format.
                BitmapData datos = m_bitmap.LockBits(new Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                // Rows are copied one at a time because Stride can include padding beyond width*3.
                // Example: a width of 801 has 2403 pixel bytes per row but a stride of 2404. The
                // buffer is packed with no padding.
                int anchoFila = m_bitmap.Width * 3;
                m_bitmapData = new byte[anchoFila * m_bitmap.Height];
                for (int fila = 0; fila < m_bitmap.Height; fila++)
                    Marshal.Copy(IntPtr.Add(datos.Scan0, fila * datos.Stride), m_bitmapData, fila * anchoFila, anchoFila);
                m_bitmap.UnlockBits(datos);
                m_tablet.writeImage((byte)m_encodingMode, m_bitmapData);
            }

            m_penInk = new Pen(Color.Black, 2);
            // This Graphics is created once and reused by the sample handler for every ink line;
            // btnCancelar_Click disposes of it.
            graphPanelEscrit = panEscritura.CreateGraphics();
            graphPanelEscrit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Inking mode 1 is set here and 0 in desconectar.
            m_tablet.setInkingMode(1);
        }

        /// <summary>
        /// Cada muestra se guarda y se dibuja en el pánel de escritura: trazo mientras el lápiz
        /// presiona, sólo movimiento mientras está en el aire y nada fuera de alcance.
        /// </summary>
        private void onPenDataTimeCountSequence(wgssSTU.IPenDataTimeCountSequence penData)
        {
            // Every sample is stored, including those without rdy, before anything is drawn.
            wacomCaptura.Add(penData);
            if (penData.rdy)
            {
                // The tablet point is converted with calc.tabletToClient using the form's client
                // size.
                PointF punto = calc.tabletToClient(penData, this.ClientSize, m_capability, this.ClientSize.Width, this.ClientSize.Height);
                if (penData.pressure > 0)
                {
                    // A line is drawn only when the previous sample was also pressed and in range,
                    // so the first pressed sample after a lift only sets the starting point.
                    if (trazoFisicoIniciado && !wacomCapturaLapizAlejado)
                        graphPanelEscrit.DrawLine(m_penInk, WacomCapturaUltimoPunto, punto);
                    trazoFisicoIniciado = true;
                }
                else
                    trazoFisicoIniciado = false;
                // The last point is updated for airborne samples too; no line starts from it,
                // because trazoFisicoIniciado was just cleared.
                wacomCapturaLapizAlejado = false;
                WacomCapturaUltimoPunto = punto;
            }
            else
                wacomCapturaLapizAlejado = true;

            // The summary and the raw dump are built only while a debugger is attached.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                wacomCapturaDevResumen = "Muestras: " + wacomCaptura.Count.ToString() + Environment.NewLine +
                    "Último timeCount: " + penData.timeCount.ToString() + Environment.NewLine +
                    "Modelo: " + Tableta.NombreModelo;
                // One line per sample: rdy as 1/0, sw, pressure, x, y, timeCount and sequence.
                if (tsDEV_MostrarDatosCaptura.Checked)
                    txtDEV_Output.AppendText((penData.rdy ? "1" : "0") + ";" + penData.sw + ";" + penData.pressure + ";" + penData.x + ";" +
                        penData.y + ";" + penData.timeCount + ";" + penData.sequence + Environment.NewLine);
            }
        }

        private void desconectar()
        {
            // Nothing is connected, so there is nothing to undo.
            if (m_tablet == null)
                return;
            // Removing through a new delegate works because delegates compare equal when they have
            // the same target and method.
            m_tablet.onPenDataTimeCountSequence -= new wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEventHandler(onPenDataTimeCountSequence);
            m_tablet.setInkingMode(0);
            m_tablet.disconnect();
            // Clearing the field makes later calls return early.
            m_tablet = null;
        }

        private void tsCaptura_Basica_Click(object sender, EventArgs e)
        {
            // A basic capture has no background on either the tablet or the panel.
            bitmapFondo = null;
            panEscritura.BackgroundImage = null;
            panEscritura.BackColor = Color.White;
            iniciarCaptura();
        }

        /// <summary>
        /// Captura especial: el fondo elegido va al pánel de escritura y a la pantalla de la
        /// tableta; una captura o una serie.
        /// </summary>
        private void tsCaptura_Especial_Click(object sender, EventArgs e)
        {
            // The dialog chooses the background and whether to capture once or as a series.
            frmCaptura frm = new frmCaptura();
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            bitmapFondo = null;
            panEscritura.BackColor = Color.White;
            // An image is copied into a new Bitmap. A colour becomes a 1x1 bitmap so
            // inicializarTablet can stretch it across the tablet screen, while the panel shows it
            // through BackColor.
            if (frm.FondoEsImagen && frm.FondoImagen != null)
                bitmapFondo = new Bitmap(frm.FondoImagen);
            else if (frm.FondoColor.HasValue)
            {
                panEscritura.BackColor = frm.FondoColor.Value;
                bitmapFondo = new Bitmap(1, 1);
                bitmapFondo.SetPixel(0, 0, frm.FondoColor.Value);
            }
            // The panel shows a background image only for an image background; a colour is already
            // set through BackColor.
            panEscritura.BackgroundImage = frm.FondoEsImagen ? bitmapFondo : null;
            panEscritura.BackgroundImageLayout = ImageLayout.Stretch;
            if (frm.EsMultiple)
                iniciarCapturaMultiple();
            else
                iniciarCaptura();
        }

        /// <summary>
        /// Descarta la captura en curso y vuelve al caso que estaba abierto.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The panel Graphics from inicializarTablet is released and the tablet disconnected
            // before the samples are dropped.
            graphPanelEscrit.Dispose();
            desconectar();
            wacomCaptura.Clear();
            // A case that still has no points is discarded; one with points is shown and redrawn
            // again.
            if (casoActivo != null && casoActivo.Grafo.CantPuntos == 0)
                casoActivo = null;
            this.RestaurarPantalla(true, true);
            this.enCaptura = false;
            if (casoActivo != null)
            {
                this.MostrarDatosCasoActivo();
                this.DibujarYGraficarGrafo(casoActivo.Grafo, this.panReprod, this.panGraficoVelPres, false);
            }
        }

        #endregion

        #region exportar

        /// <summary>
        /// Dibuja en imágenes del tamaño de los páneles de trazo y de curvas, en lugar de la pantalla.
        /// </summary>
        private Bitmap[] dibujarEnImagenes(Action dibujar)
        {
            // The bitmaps match the panel sizes, so drawing code that lays out by panel size fits
            // them.
            Bitmap trazo = new Bitmap(panReprod.Width, panReprod.Height);
            Bitmap curvas = new Bitmap(panGraficoVelPres.Width, panGraficoVelPres.Height);
            // The screen Graphics are kept aside and put back afterwards. The dibujar action must
            // draw through graphPanelReprod and graphGrafVelPres to land in the images.
            Graphics pantallaTrazo = graphPanelReprod, pantallaCurvas = graphGrafVelPres;
            graphPanelReprod = Graphics.FromImage(trazo);
            graphGrafVelPres = Graphics.FromImage(curvas);
            // New bitmaps start transparent, so they are filled with each panel's background
            // colour.
            graphPanelReprod.Clear(panReprod.BackColor);
            graphGrafVelPres.Clear(panGraficoVelPres.BackColor);
            dibujar();
            graphPanelReprod.Dispose();
            graphGrafVelPres.Dispose();
            graphPanelReprod = pantallaTrazo;
            graphGrafVelPres = pantallaCurvas;
            // The caller owns both bitmaps: the trace at [0] and the curves at [1].
            return new Bitmap[] { trazo, curvas };
        }

        private Bitmap[] dibujarCasoEnImagenes()
        {
            // The zoom is left before the case is drawn into images.
            SalirDelZoom();
            return dibujarEnImagenes(() => DibujarYGraficarGrafo(casoActivo.Grafo, panReprod, panGraficoVelPres, false));
        }

        /// <summary>
        /// Informe PDF del caso activo con los datos de la solapa Caso, sus gráficos y totales.
        /// </summary>
        private void generarInformePDF(string archivo)
        {
            // The case data is updated before the form fields are copied into the report.
            ActualizarDatosCasoActivo();
            InformePDF informe = new InformePDF(archivo);
            informe.setEgraphingVersion(Application.ProductVersion);
            informe.setNombre(txtCA_Nombre.Text);
            informe.setInstitucion(txtCA_NroInstitucion.Text);
            informe.setFechaNac(Formato.fechaParaMostrar(dtpFechaNacimiento.Value));
            informe.setEdad(txtCA_Edad.Text);
            informe.setCaso(txtCA_Caso.Text);
            informe.setTextoInforme(txtCA_Informe.Text);
            informe.setFechaInforme(Formato.fechaParaMostrar(dtpFechaActual.Value));
            // One call gives the full trace and the curves; the aerial-only and physical-only
            // renders keep only their trace image.
            Bitmap[] completo = dibujarCasoEnImagenes();
            informe.setGrafo(completo[0]);
            informe.setGraficoVelocidadYPresion(completo[1]);
            informe.setGrafoSoloAereo(dibujarEnImagenes(() => DibujarSoloTipo(false))[0]);
            informe.setGrafoSoloFisico(dibujarEnImagenes(() => DibujarSoloTipo(true))[0]);
            // The analysis form is created only to render its charts into the report, and is
            // disposed of afterwards.
            using (frmAnalisisGrafico graficos = new frmAnalisisGrafico(casoActivo))
            {
                graficos.capturarGraficosInformeCompleto(informe);
            }
            informe.setInfoTrazos(casoActivo.Grafo.Informacion);
            // The file is written last, after every part of the report has been set.
            informe.generarInforme();
        }

        private void informeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog guardar = new SaveFileDialog();
            guardar.InitialDirectory = "c:/";
            guardar.OverwritePrompt = true;
            // The suggested name comes from the patient name and the case, through
            // Global.GenerarNombreArchivo.
            guardar.FileName = Global.GenerarNombreArchivo(txtCA_Nombre.Text, txtCA_Caso.Text);
            guardar.DefaultExt = ".pdf";
            guardar.Filter = "pdf file type | *.pdf";
            // A cancelled dialog or an empty file name ends without generating anything.
            if (guardar.ShowDialog() != DialogResult.OK || guardar.FileName.Length == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            generarInformePDF(guardar.FileName);
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Resource1.ResourceManager.GetString("msgInformeGenerado", cultureInfo), "e-graphing");
            // The case is redrawn after the dialogs have closed.
            RedibujarCasoActivo();
        }

        private void soloGrafoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = getNombreArchivoJPG();
            if (archivo.Length == 0)
                return;
            // Only the trace image is saved, as JPEG.
            dibujarCasoEnImagenes()[0].Save(archivo, ImageFormat.Jpeg);
            MessageBox.Show(Resource1.ResourceManager.GetString("msgImagenGuardada", cultureInfo), "e-graphing");
            RedibujarCasoActivo();
        }

        private void tsExportarImagenPantallaCompleta_Click(object sender, EventArgs e)
        {
            // The screen is copied before the dialog covers the window.
            Bitmap img = new Bitmap(this.Width, this.Height);
            using (Graphics graph = Graphics.FromImage(img))
            {
                // The form's screen rectangle is copied, including anything that happens to lie on
                // top of it.
                graph.CopyFromScreen(this.Left, this.Top, 0, 0, this.Size);
            }
            string archivo = getNombreArchivoJPG();
            // If no file is chosen, the captured image is dropped.
            if (archivo.Length == 0)
                return;
            img.Save(archivo, ImageFormat.Jpeg);
            MessageBox.Show(Resource1.ResourceManager.GetString("msgImagenGuardada", cultureInfo), "e-graphing");
            RedibujarCasoActivo();
        }

        /// <summary>
        /// Columnas visibles de la lista y sus filas, separadas por ';'.
        /// </summary>
        private static void escribirTablaCSV(StreamWriter arch, ListView lista)
        {
            // One builder is reused for every line. Columns with zero width count as hidden and
            // are left out of the header and of every row, and each field ends with ';'.
            StringBuilder linea = new StringBuilder();
            foreach (ColumnHeader columna in lista.Columns)
                if (columna.Width > 0)
                    linea.Append(columna.Text + ";");
            arch.WriteLine(linea.ToString());
            foreach (ListViewItem fila in lista.Items)
            {
                linea.Clear();
                foreach (ColumnHeader columna in lista.Columns)
                    if (columna.Width > 0)
                        linea.Append(fila.SubItems[columna.Index].Text + ";");
                arch.WriteLine(linea.ToString());
            }
        }

        /// <summary>
        /// Las tablas de la solapa Fases: cada fase como la muestra la lista, y después los totales.
        /// </summary>
        private void exportarTablaCSV(string archivo)
        {
            // The file is overwritten, not appended to, and written as UTF-8.
            using (StreamWriter arch = new StreamWriter(archivo, false, Encoding.UTF8))
            {
                escribirTablaCSV(arch, lvFases);
                // A blank line separates the phase table from the totals table.
                arch.WriteLine();
                escribirTablaCSV(arch, lvTotalFases);
            }
        }

        private void datosCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".csv";
            dialog.Filter = "csv | *" + dialog.DefaultExt;
            // The same suggested name as the PDF, with .csv added.
            dialog.FileName = Global.GenerarNombreArchivo(txtCA_Nombre.Text, txtCA_Caso.Text) + ".csv";
            if (dialog.ShowDialog() != DialogResult.OK || dialog.FileName.Length == 0)
                return;
            exportarTablaCSV(dialog.FileName);
            MessageBox.Show(Resource1.ResourceManager.GetString("msgExportacionTerminada", cultureInfo), "e-graphing");
            RedibujarCasoActivo();
        }

        #endregion

        #region idioma, ayuda y desarrollo

        /// <summary>
        /// Guarda el idioma elegido para los próximos inicios y traduce la ventana.
        /// </summary>
        private void cambiarIdioma(string idioma)
        {
            // idiomaSel is saved immediately, so the choice also applies at the next start.
            Settings1.Default.idiomaSel = idioma;
            Settings1.Default.Save();
            Idioma(this);
        }

        private void tsEspanol_Click(object sender, EventArgs e)
        {
            cambiarIdioma("es");
        }

        private void tsRussian_Click(object sender, EventArgs e)
        {
            cambiarIdioma("ru");
        }

        private void tsManualUso_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual is expected next to the executable and opens with the system's
                // handler for PDF files; any failure, such as a missing file, is shown as an error
                // message.
                System.Diagnostics.Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ManualDeUso.pdf"));
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "e-graphing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsAcercaDe_Click(object sender, EventArgs e)
        {
            // BringToFront keeps the about panel above the other controls until OK hides it.
            panAcercaDe.Visible = true;
            panAcercaDe.BringToFront();
        }

        private void btnAcercaDeOk_Click(object sender, EventArgs e)
        {
            panAcercaDe.Visible = false;
        }

        /// <summary>
        /// Los puntos del caso activo, uno por fila, separados por ';'.
        /// </summary>
        private void exportarPuntosCSV(string archivo)
        {
            using (StreamWriter arch = new StreamWriter(archivo, false, Encoding.UTF8))
            {
                arch.WriteLine("X;Y;Presion;Periferia;Tiempo;Hilo;Velocidad");
                for (int i = 0; i < casoActivo.Grafo.CantPuntos; i++)
                {
                    Punto p = casoActivo.Grafo.Puntos[i];
                    // Periphery is written as 1 or 0; the other fields use their default text
                    // form.
                    arch.WriteLine(p.X + ";" + p.Y + ";" + p.Presion + ";" + (p.VieneDePeriferia ? "1" : "0") + ";" + p.Tiempo + ";" + p.Hilo + ";" + p.Velocidad);
                }
            }
        }

        private void tsDEV_ExpTrazos_Click(object sender, EventArgs e)
        {
            // Without an active case there is nothing to export.
            if (casoActivo == null)
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".csv";
            dialog.Filter = "csv | *" + dialog.DefaultExt;
            if (dialog.ShowDialog() != DialogResult.OK || dialog.FileName.Length == 0)
                return;
            exportarPuntosCSV(dialog.FileName);
            RedibujarCasoActivo();
        }

        private void tsDEV_MostrarVariables_Click(object sender, EventArgs e)
        {
            // The text box is shown only while the menu item is checked.
            txtDEV_Variables.Visible = tsDEV_MostrarVariables.Checked;
            if (!txtDEV_Variables.Visible)
                return;
            // A snapshot taken at click time; it is not refreshed until the item is clicked again.
            txtDEV_Variables.Text = "caso: " + contextoParaLog() + Environment.NewLine +
                "fases: " + (casoActivo == null ? 0 : casoActivo.Grafo.CantFases) + Environment.NewLine +
                "bufferCantPuntos: " + bufferCantPuntos + Environment.NewLine +
                "numPuntoPasoAPaso: " + numPuntoPasoAPaso + Environment.NewLine +
                "escalaHoriz: " + escalaHoriz + " escalaVert: " + escalaVert + " escalaPresion: " + escalaPresion + Environment.NewLine +
                "util: " + util + " inZoom: " + inZoom + Environment.NewLine +
                "flgPausa: " + flgPausa + " flgSalir: " + flgSalir + " enCaptura: " + enCaptura + Environment.NewLine +
                "solapaAnalisisActiva: " + solapaAnalisisActiva + " maximizado: " + maximizado;
            txtDEV_Variables.BringToFront();
        }

        #endregion
    }
}
