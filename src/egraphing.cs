using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using System.Linq;
using egraphing.src;

namespace egraphing
{
    public partial class egraphing : FormBase
    {
        //caso cargado o capturado actualmente
        private Caso casoActivo;
        private int bufferCantPuntos;
        private int numPuntoPasoAPaso;

        public static int CodLlave;


        private egraphing.enUtilidades util;

        //nombre de archivo o directorio utilizado para captura(puede ser multiple)
        //cuando se hace captura multiple, este string contiene el nombre parcial
        //para generar un archivo con nombre ordenado para todas las Capturas
        private string nombreBaseArchivoCapturaMultiple = "";
        //descripcion de caso utilizado en captura múltiple
        //este string se utiliza para guardar la descripción en cada Captura múltiple
        private string textoBaseDescripcionCapturaMultiple = "";

        //bandera de cambio de tamaño de pantalla principal
        private bool cambioTamaño;
        //bandera que determina si la ventana esta maximizada o resuelta
        private bool maximizado;
        //variables que son utilizadas para recordar el tamaño previo de la ventana cuando ésta se minimiza
        private int altoFormRestaurado, anchoFormRestaurado;

        //variables de estado para las herramientas de medicion
        private long pt1X, pt1Y, pt2X, pt2Y;
        
        private System.Drawing.Graphics graphPanelReprod;
        private System.Drawing.Graphics graphGrafVelPres;
        private System.Drawing.Graphics graphPanelEscrit;

        private System.Drawing.Bitmap bitmapFondo;
        private int contadorCapturaMultiple;
        
        private bool flgSalir;
        private bool flgPausa;

        //controla si se esta fuera o dentro del zoom en la herramienta de medir aire fisico
        private bool inZoom;
        //escala horiz/vert utilizada en la reproducción
        private float escalaHoriz, escalaPresion, escalaVert;
        //MaxX y MaxY son variables NUEVAS por el zoom de reproduccion. guardan el alto y ancho en el zoom
        private float MaxX;
        private float MaxY;
        //cMaxX y cMaxY son variables ORIGINALES que guardan el ancho y alto de la tableta en himmetric
        private float cMaxX;
        private float cMaxY;
        //bandera que indica si el click en tableta fue en el panel de reproduccion
        private bool clickEnPanelReprod;
        //bandera de setencia para medir aire fisico
        private bool solapaAnalisisActiva;

        //bandera que indica el arranque de la captura.
        private bool enCaptura;

        //fuentes privadas de la aplicación
        private System.Drawing.Text.PrivateFontCollection egFonts = new System.Drawing.Text.PrivateFontCollection();
        
        //buffers auxiliares de captura y procesamiento
        private Punto[] bufferPuntos = new Punto[1000000];
        private Punto[] bakPacDat = new Punto[1000000];
        private bool omitirAereoInicial = true;

        private int witt1X, witt1Y, witt2X, witt2Y;
        private int EdadEnDias;

        //bandera que indica si el archivo cargado viene de captura manual o de edición de archivo existente
        private bool abriendoCasoNuevo;

        //objetos GDI de dibujo
        private System.Drawing.Pen Lapiz;
        private System.Drawing.Pen Goma;
        
        ////////////////////////////////////////////
        //OBJETOS DE CAPTURA DE CADA MARCA DE TABLETA
        System.Collections.Generic.List<bufferCaptura> bufferCapturaWacom = new System.Collections.Generic.List<bufferCaptura>();
        WacomCalc calc = new WacomCalc();
        ////////////////////////////////////////////
        //objetos GDI para captura Wacom
        private System.Drawing.Pen m_penInk;
        private System.Drawing.Bitmap m_bitmap;
        private wgssSTU.IUsbDevice WacomUsbDevice;
        // the tablet!
        private wgssSTU.Tablet m_tablet;
        // the tablet's capability
        private wgssSTU.ICapability m_capability;
        // the tablet's information
        private wgssSTU.IInformation m_information;
        // the encoding mode to use
        private wgssSTU.encodingMode m_encodingMode;
        // tablet LCD bitmap data
        private byte[] m_bitmapData;
        //booleano que odica si el trazo es fisco o de aire
        private bool wacomCapturaLapizAlejado;
        private string wacomCapturaDevResumen;
        private PointF WacomCapturaUltimoPunto;
        //boleano que indica cuando se inició un trazo físco.
        bool trazoFisicoIniciado = false;
        System.Collections.Generic.List<wgssSTU.IPenDataTimeCountSequence> wacomCaptura;

        //constantes de GDI
        private const int MULTIPLICADOR_SLIDE = 2;

        //controles del formulario
        private Panel panReprod;
        private Panel panAcercaDe;
        private TextBox txtCA_Edad;
        private TextBox txtCA_Informe;
        private Button btnAcercaDeOK;
        private Label lblFechaSoftware;
        private Label lblCopyright;
        private Label lblVersion;
        private ToolStrip tsMenu;
        private ToolStripDropDownButton tsAyuda;
        private ToolStripMenuItem tsManualDeUso;
        private ToolStripMenuItem tsManualDeUsoImp;
        private ToolStripMenuItem tsAcercaDe;
        private Panel panGraficoVelPres;
        private ToolStripButton tsAbrir;
        private ToolStripButton tsSalir;
        private TabControl tabSolapas;
        private TabPage tcFases;
        private TabPage tcReproduccion;
        private ListView lvFases;
        private TabPage tcAnalisis;
        private Button btnAN_AreaX3;
        private Button btnAN_AreaX2;
        private Button btnAN_Area;
        private Button btnAN_Regla;
        private Button btnAN_MedGrados;
        private TabPage tcIdentificacion;
        private TextBox txtCA_NroInstitucion;
        private TextBox txtCA_Nombre;
        private Label lblCA_FecActual;
        private Label lblCA_Edad;
        private Label lblCA_Caso;
        private Label lblCA_Institucion;
        private Label lblCA_Nombre;
        private TrackBar slideVelocidad;
        private Label lblRE_Vel_Lento;
        private Label lblRE_Vel_Normal;
        private GroupBox grpRE_VelocidadReprod;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private Button btnAN_Limpiar;
        private Label lblCA_FecNac;
        private Button btnStop;
        private Button btnCancelar;
        private Button btnAN_AreaRect;
        private Button btnAN_AreaCruz;
        private Button btnAN_AreaX4;
        private GroupBox grpAN_CalcArea;
        private Button btnAN_Wittgenstein;
        private Label lblRE_Vel_Acelerado;
        private Button btnAN_Zoom;
        private Panel panEscritura;
        private Button btnAN_SoloFisico;
        private Button btnAN_SoloAereo;
        private PictureBox picLogoEGraphing;
        private ToolStripButton tsComparar;
        private GroupBox grpRE_Datos;
        private Label lblRE_ValOrden;
        private Label lblRE_Orden;
        private Label lblRE_ValPresion;
        private Label lblRE_ValTiempo;
        private Label lblRE_Tiempo;
        private Label lblRE_Presion;
        private GroupBox grpRE_Control;
        private Button btnRE_Comienzo;
        private Button btnRE_RepInstant;
        private Button btnRE_Reproducir;
        private Button btnRE_Avanzar;
        private Button btnRE_Pausa;
        private Button btnRE_Retroceder;
        private GroupBox grpAN_Ver;
        private ToolStripDropDownButton tsDEV;
        private ToolStripMenuItem tsDEV_ExpTrazos;
        private TextBox txtDEV_Output;
        private ToolStripMenuItem tsDEV_MostrarDatosCaptura;
        private ToolStripMenuItem tsDEV_MostrarResumenCaptura;
        private DateTimePicker dtpFechaNacimiento;
        private DateTimePicker dtpFechaActual;
        private ListView lvTotalFases;
        private Label lblTotales;
        private ToolStripButton tsGuardar;
        private ToolStripDropDownButton tsExportar;
        private ToolStripMenuItem informeToolStripMenuItem;
        private ToolStripMenuItem imagenToolStripMenuItem;
        private ToolStripMenuItem tsExportarImagenSoloGrafo;
        private ToolStripMenuItem tsExportarImagenPantallaCompleta;
        private ToolStripMenuItem tsExportarTabla;
        private ToolStripSeparator toolStripSeparator3;
        private Button btnGraficos;
        private Button btnAceleracion;
        private Label lblIntervaloAceleracion;
        private NumericUpDown nudIntervaloAceleracion;
        private ToolStripButton tsRecargar;
        private Label lblCA_Informe;
        private TextBox txtCA_Caso;
        private ToolStripButton tsImportar;
        private ToolStripMenuItem tsDEV_MostrarVariables;
        private TextBox txtDEV_Variables;
        private Button btnAgregar;
        private GroupBox gbRecorte;
        private Button btnRecorteFin;
        private Button btnRecorteInicio;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripDropDownButton tsVerCurvas;
        private ToolStripMenuItem tsVer_Presion;
        private ToolStripMenuItem tsVer_Velocidad;
        private Label lblOrdenFinRecorte;
        private Button btnGuardarRecorte;
        private Label label4;
        private Label label3;
        private Label lblOrdenInicioRecorte;
        private ToolStripDropDownButton tsCapturar;
        private ToolStripMenuItem tsCaptura_Basica;
        private ToolStripMenuItem tsCaptura_Especial;
        private ToolStripDropDownButton tsIdioma;
        private ToolStripMenuItem tsEspanol;
        private ToolStripMenuItem tsRussian;


        ////////////////////////////////////////////

        public egraphing()
        {
            InitializeComponent();
        }

        public Panel PanelEscritura
        {
            get { return panEscritura; }
        }

        private void egraphing_Load(object sender, System.EventArgs e)
        {
            checkLlave();
            inicializarVentana();
        }

        /// <summary>
        /// Lo que la ventana prepara al cargarse, una vez pasado el control de la llave.
        /// </summary>
        private void inicializarVentana()
        {

            //log.   
            Log.escribir(Log.enTipo.INF, Log.enProceso.GRL, "Inicio", "");

            //pone invisibles los botones de captura, como asi tambien los paneles principales
            btnCancelar.Visible = false;
            btnStop.Visible = false;
            btnAgregar.Visible = false;
            panEscritura.Visible = false;
            panReprod.Visible = false;
            panGraficoVelPres.Visible = false;
            tabSolapas.Visible = false;
            tsRecargar.Visible = false;
            tsGuardar.Visible = false;
            tsExportar.Visible = false;
            txtDEV_Output.Visible = false;

            // The developer menu and output box are shown only when a debugger is attached.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                //MODO DEBUG
                txtDEV_Output.BringToFront();
                this.tsDEV.Visible = true;
            }

            //prepara el título de la aplicación
            System.Version ver = new System.Version(System.Windows.Forms.Application.ProductVersion);
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Text = "e-graphing PLUS v" + ver.Major.ToString() + "." + ver.Minor.ToString() + "." + ver.Build.ToString();
            this.lblVersion.Text = this.Text + "." + ver.Revision.ToString();


            //////////////////////////////////////////////////////
            //inicializa variables y parámetros de la aplicación
            inZoom = false;
            nudIntervaloAceleracion.Value = 10;
            nudIntervaloAceleracion.Enabled = false;
            lblIntervaloAceleracion.Enabled = false;
            //grafico velocidad/presion, muestra la curva de presión, de modo predeterminado
            tsVer_Presion.Checked = true;
            tsVer_Velocidad.Checked = true;
            
            //instancia los objetos GDI para dibujo
            Lapiz = new System.Drawing.Pen(Color.Black, 1);
            Lapiz.StartCap = LineCap.Round;
            Lapiz.EndCap = LineCap.Round;
            Lapiz.LineJoin = LineJoin.Round;
            // Goma uses the playback panel's background color, so drawing with it erases earlier
            // strokes.
            Goma = new System.Drawing.Pen(this.panReprod.BackColor, 1);

            // instanciar las listas de analisis
            this.lvFases.FullRowSelect = true;
            this.lvFases.GridLines = true;
            this.lvFases.View = System.Windows.Forms.View.Details;
            this.lvFases.Columns.Add("lvFases_Num", "N°", 50, HorizontalAlignment.Center, null);
            // Width 0 hides the I1 and I2 columns while keeping their values in each row.
            this.lvFases.Columns.Add("lvFases_I1", "I1", 0, HorizontalAlignment.Center, null);
            this.lvFases.Columns.Add("lvFases_I2", "I2", 0, HorizontalAlignment.Center, null);
            this.lvFases.Columns.Add("lvFases_Hilo", "Hilo(" + Formato.UnidadDistanciaParaMostrar + ")", 70, HorizontalAlignment.Right, null);
            this.lvFases.Columns.Add("lvFases_Tiempo", "Tiempo(" + Formato.UnidadTiempoParaMostrar + ")", 65, HorizontalAlignment.Right, null);
            this.lvFases.Columns.Add("lvFases_Vel", "Velocidad", 70, HorizontalAlignment.Right, null);
            this.lvFases.Columns.Add("lvFases_Pres", "Presión", 70, HorizontalAlignment.Right, null);

            this.lvTotalFases.FullRowSelect = true;
            this.lvTotalFases.GridLines = true;
            this.lvTotalFases.View = System.Windows.Forms.View.Details;
            this.lvTotalFases.Columns.Add("lvTotalFases_Tipo", "Tipo", 50, HorizontalAlignment.Center, null);
            this.lvTotalFases.Columns.Add("lvTotalFases_Hilo", "Hilo(" + Formato.UnidadDistanciaParaMostrar + ")", 70, HorizontalAlignment.Right, null);
            this.lvTotalFases.Columns.Add("lvTotalFases_Tiempo", "Tiempo(" + Formato.UnidadTiempoParaMostrar + ")", 70, HorizontalAlignment.Right, null);
            this.lvTotalFases.Columns.Add("lvTotalFases_Vel", "Velocidad", 65, HorizontalAlignment.Right, null);
            this.lvTotalFases.Columns.Add("lvTotalFases_Pres", "Presión", 70, HorizontalAlignment.Right, null);
            // Translated once the phase list headers exist.
            Idioma(this);

            //oculta el panel acerca de
            this.panAcercaDe.Visible = false;

            //varailes utilizadas internamente para controlar el estado de la aplicación
            solapaAnalisisActiva = false;
            enCaptura = false;
            flgSalir = false;
            flgPausa = false;
            // -1 in pt1X and pt2X means no point of a measuring tool has been taken yet.
            pt1X = -1;
            pt2X = -1;
            //////////////////////////////////////////////////////

            if (detectar_tableta() == 0)
            {
                Tableta.InicializarDefault();
            }
            // This ratio is computed after the default values may have been set, so it never uses
            // dimensions from a tablet that was not detected.
            Tableta.RelacionAnchoSobreAlto = Tableta.AnchoHIMMETRIC / Tableta.AltoHIMMETRIC;

            this.cambioTamaño = true;
            // The flag is set first so that the resize handler lays out the controls once at load
            // even though the user has not resized anything.
            egraphing_ResizeEnd(null, null);

            //toma las medidas de la tableta
            cMaxX = Tableta.AnchoHIMMETRIC;
            cMaxY = Tableta.AltoHIMMETRIC;

            MaxX = cMaxX;
            MaxY = cMaxY;

            // toma los objetos donde va a dibujar, procesar y graficar
            graphPanelReprod = panReprod.CreateGraphics();
            graphGrafVelPres = panGraficoVelPres.CreateGraphics();

            //configuracion de dispositivos de dibujo bajo GDI+
            graphPanelReprod.SmoothingMode = SmoothingMode.AntiAlias;
            graphPanelReprod.CompositingQuality = CompositingQuality.HighQuality;
            graphPanelReprod.InterpolationMode = InterpolationMode.High;
            graphPanelReprod.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graphPanelReprod.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphGrafVelPres.SmoothingMode = SmoothingMode.AntiAlias;
            graphGrafVelPres.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // This Graphics is created and disposed right away and is not used to draw during
            // capture.
            graphPanelEscrit = panEscritura.CreateGraphics();
            graphPanelEscrit.Dispose();

            //redimensiona el panel de la captura, lo hace 2 veces más grande que la pantalla
            //de este modo, el trazo no se corta nunca cuando van llegando nuevos puntos y el
            //trazo se sigue hacia fuera del área visible
            panEscritura.Width = 2 * System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            panEscritura.Height = 2 * System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
        }

        private void tsAbrir_Click(object sender, System.EventArgs e)
        {
            try
            {
                Log.escribir(Log.enTipo.INF, Log.enProceso.ARC, "Abrir archivo", contextoParaLog());

                this.checkLlave();

                //ubico la inserción en una variable para evitar después el error de utilizar el GRAFO que queda en NULL
                this.abriendoCasoNuevo = true;
                System.Windows.Forms.OpenFileDialog file = new System.Windows.Forms.OpenFileDialog();
                file.InitialDirectory = "c:/";
                file.DefaultExt = Tableta.getFileExtensionPorTablet();
                file.Filter = "e-graphing PLUS file type | *" + file.DefaultExt;
                file.FileName = "";

                file.ShowDialog();
                if (file.FileName.Length > 0)
                {
                    // A new Caso is built for every chosen file; if loading fails it is set to
                    // null, so the previous case is not kept either.
                    casoActivo = new Caso();
                    if (casoActivo.CargarBaseDesdeArchivo(file.FileName) == true)
                    {
                        casoActivo.Archivo = file.FileName;
                        this.MostrarCasoNuevo();
                    }
                    else
                    {
                        //el archivo está corrupto, hay que dejar NULO el elemento Caso
                        casoActivo = null;
                    }
                }
                else
                {
                    //no se cargo ningun archivo
                    panReprod.Refresh();
                }
                
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        
        private void iniciarCapturaMultiple()
        {
            try
            {
                Log.escribir(Log.enTipo.INF, Log.enProceso.CPT, "Iniciar captura multiple", contextoParaLog());

                //muestra el cartel de datos del caso y realiza la primera captura
                frmDatosCapturaMultiple frmdatos = new frmDatosCapturaMultiple();
                if (frmdatos.ShowDialog() == DialogResult.OK)
                {
                    //definir el archivo que va a llevar la descripción básica(sin el sufijo de numeración
                    //para Múltiples capturas)
                    System.Windows.Forms.SaveFileDialog folder = new System.Windows.Forms.SaveFileDialog();
                    folder.Title = "Nombre y ubicación de la serie de capturas";
                    folder.InitialDirectory = "c:/";
                    folder.OverwritePrompt = true;
                    folder.FileName = Global.GenerarNombreArchivo(frmdatos.Nombre, frmdatos.DescripcionCaso);
                    folder.DefaultExt = Tableta.getFileExtensionPorTablet();
                    folder.Filter = "e-graphing PLUS file type | *" + folder.DefaultExt;
                    if (folder.ShowDialog() == DialogResult.Cancel) return; //salir si cancela la carpeta para grabar
                    enCaptura = true;
                    if (folder.FileName.Length > 0)
                    {
                        // Only the path without its extension is kept as the base name, so the
                        // series files can be named in order from it; a name with no dot makes
                        // LastIndexOf return -1 and Substring throw.
                        this.nombreBaseArchivoCapturaMultiple = (folder.FileName).Substring(0, folder.FileName.LastIndexOf("."));
                    }

                    textoBaseDescripcionCapturaMultiple = frmdatos.DescripcionCaso;
                    // Each series numbers its captures from 1.
                    contadorCapturaMultiple = 0;
                    this.casoActivo = new Caso();
                    this.casoActivo.Nombre = frmdatos.Nombre;
                    // The description stays empty in the case itself; the text entered is kept in
                    // textoBaseDescripcionCapturaMultiple and applied to each capture of the
                    // series.
                    this.casoActivo.DescripcionCaso = "";
                    this.casoActivo.NroInstitucion = frmdatos.Institucion;
                    this.casoActivo.Fecha = frmdatos.Fecha;
                    this.casoActivo.FechaNacimiento = frmdatos.FechaNacimiento;
                    this.casoActivo.Edad = TextoEdad(frmdatos.FechaNacimiento, frmdatos.Fecha);
                    this.casoActivo.TextoInforme = "";
                    //arranca la primera captura capaz de CapturaMultiple como true
                    this.iniciarCaptura(true);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void iniciarCaptura(bool multiple = false)
        {
            checkLlave();

            try
            {
                if (Tableta.Marca == Tableta.enMarcaTableta.WACOM)
                {   //////////////////////////////////////////////////////////////////
                    //INICIALIZACIÓN DE LA TABLETA WACOM
                    ///////////////////////////////////////////////////////////////////
                    wgssSTU.UsbDevices m_usbDevices = new wgssSTU.UsbDevices();
                    if (m_usbDevices.Count != 0)
                    {
                        try
                        {
                            WacomUsbDevice = m_usbDevices[0];
                            this.inicializarTablet();
                            panEscritura.Cursor = Cursors.Cross;
                        }
                        catch (Exception exp)
                        {
                            System.Windows.Forms.MessageBox.Show(Resource1.ResourceManager.GetString("msgErrorInitWacom", cultureInfo) + exp.Message, "e-graphing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            Log.escribir(Log.enTipo.ERR, Log.enProceso.TBT, "Iniciar capt.", exp.Message);
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Resource1.ResourceManager.GetString("msgNoHayDispositivoWacom", cultureInfo) + System.Environment.NewLine, "e-graphing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Log.escribir(Log.enTipo.WRN, Log.enProceso.TBT, "No se detecta tablet", "");
                        return;
                    }
                }

                
                //////////////////////////////////////////////////////////////////
                //ARRANQUE DE LA CAPTURA
                //////////////////////////////////////////////////////////////////

                this.enCaptura = true;
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    txtDEV_Output.Visible = tsDEV_MostrarDatosCaptura.Checked;
                }

                //almacena temporalmente el alto y el ancho que tenía el FORM antes de ir a pantalla completa
                this.altoFormRestaurado = this.Height;
                this.anchoFormRestaurado = this.Width;
                // Layout is suspended while the borders, window state and panels change together,
                // so the form is not laid out again after each single change.
                this.SuspendLayout();

                //oculta algunos controles, muestra otros.
                this.panGraficoVelPres.Visible = false;
                this.tabSolapas.Visible = false;
                this.tsMenu.Visible = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.panReprod.Visible = false;
                this.WindowState = FormWindowState.Maximized;
                //muestra y acomoda el panel de escritura de la tableta
                this.panEscritura.Width = this.Width - 5;
                this.panEscritura.Height = this.Height;
                this.panEscritura.Top = 0;
                this.panEscritura.Left = 0;
                this.panEscritura.Visible = true;
                this.panEscritura.Refresh();
                trazoFisicoIniciado = false;

                btnCancelar.Top = this.Height - (this.btnCancelar.Height) - 10;
                btnCancelar.Left = (this.Width - this.btnCancelar.Width) - 10;
                btnCancelar.Visible = true;
                // A series shows Agregar to add each capture in turn, while a single capture shows
                // Stop; both sit just to the left of Cancelar.
                if (multiple)
                {
                    btnAgregar.Top = btnCancelar.Top;
                    btnAgregar.Left = btnCancelar.Left - btnAgregar.Width - 10;
                    btnAgregar.Visible = true;
                }
                else
                {
                    btnStop.Top = btnCancelar.Top;
                    btnStop.Left = btnCancelar.Left - btnStop.Width - 10;
                    btnStop.Visible = true;
                }

                //ajusta la escala por DPI y el tamaño del cliente a las medidas de la tableta
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                // HIMETRIC units are hundredths of a millimetre, 2540 per inch; at 96 DPI a width
                // of 25400 gives 25400 / 2540 * 96 = 960 pixels, so the client area matches the
                // tablet surface at 1:1 physical scale.
                this.ClientSize = new Size(((int)(Tableta.AnchoHIMMETRIC / 2540 * 96)), ((int)(Tableta.AltoHIMMETRIC / 2540 * 96)));
                this.ResumeLayout();
                // The ink's Graphics keeps the size the panel had when it was made, before the
                // panel took its capture size.
                graphPanelEscrit.Dispose();
                graphPanelEscrit = panEscritura.CreateGraphics();
                graphPanelEscrit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The point count is reset only after the screen has been set up, so an early
                // return on a device error leaves the previous buffer untouched.
                bufferCantPuntos = 0;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(Resource1.ResourceManager.GetString("msgNoHayDispositivoWacom", cultureInfo) + System.Environment.NewLine + e.Message, "e-graphing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void continuarCapturaMultiple()
        {
            // Ejecuta todo lo que iniciarCaptura() hace pero falta el resize del form porque ya está en resize
            checkLlave();

            if (Tableta.Marca == Tableta.enMarcaTableta.WACOM)
            {   //////////////////////////////////////////////////////////////////
                //INICIALIZACIÓN DE LA TABLETA WACOM
                ///////////////////////////////////////////////////////////////////
                wgssSTU.UsbDevices m_usbDevices = new wgssSTU.UsbDevices();
                if (m_usbDevices.Count != 0)
                {
                    try
                    {
                        WacomUsbDevice = m_usbDevices[0];
                        this.inicializarTablet();
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(Resource1.ResourceManager.GetString("msgErrorInitWacom", cultureInfo) + System.Environment.NewLine + exp.Message, "e-graphing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Log.escribir(Log.enTipo.ERR, Log.enProceso.TBT, "Continuar capt. mult.", exp.Message);
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resource1.ResourceManager.GetString("msgNoHayDispositivoWacom", cultureInfo), "e-graphing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Log.escribir(Log.enTipo.ERR, Log.enProceso.TBT, "Continuar capt. mult.", "No se detecta tablet");
                    return;
                }
            }

            panEscritura.Refresh();
            trazoFisicoIniciado = false;
            bufferCantPuntos = 0;
        }

        private void finalizarCapturaSimple()
        {
            // graphPanelEscrit was already disposed at load time; disposing a GDI+ Graphics again
            // before processing the capture is harmless.
            graphPanelEscrit.Dispose();

            //si cancela asignando cero puntos leídos, forzar la salida sin procesar nada
            if (wacomCaptura.Count == 0) return;

            if (System.Diagnostics.Debugger.IsAttached)
            {
                if (!tsDEV_MostrarResumenCaptura.Checked)
                {
                    this.txtDEV_Output.Visible = false;
                }
                else
                {
                    if (!tsDEV_MostrarDatosCaptura.Checked)
                    {
                        txtDEV_Output.Text = wacomCapturaDevResumen;
                        this.txtDEV_Output.Visible = true;
                    }
                }
            }
            casoActivo = new Caso();
            // The new Caso must exist before processing, since the buffer is written into its
            // Grafo and its AereoFinal setting decides where the points are cut.
            procesarBufferCapturaComoCasoActivo();
            desconectar();
            checkLlave();
            this.RestaurarPantalla(true, true);
            // DoEvents lets the restored layout be painted, and the short pause gives the panels
            // time to reach their final size before the graph is drawn on them; drawing earlier
            // could use the full-screen sizes.
            System.Windows.Forms.Application.DoEvents(); 
            System.Threading.Thread.Sleep(400);
            this.MostrarDatosCasoActivo();
            this.DibujarYGraficarGrafo(casoActivo.Grafo, this.panReprod, this.panGraficoVelPres, false);

            this.tsRecargar.Visible = true;
            this.tsGuardar.Visible = true;
            this.tsExportar.Visible = true;
            this.enCaptura = false;
        }

        private void finalizarCapturaMultiple()
        {
            graphPanelEscrit.Dispose();
            // The tablet is disconnected before the empty check, so it is released even when
            // nothing was captured.
            desconectar();

            // In a series, an empty last capture drops the active case entirely, unlike the single
            // capture, which keeps the earlier one.
            if (wacomCaptura.Count == 0)
            {
                casoActivo = null;
                return;
            }

            checkLlave();
            this.RestaurarPantalla(true, true);
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(400);
            this.MostrarDatosCasoActivo();
            this.DibujarYGraficarGrafo(casoActivo.Grafo, this.panReprod, this.panGraficoVelPres, false);

            this.tsRecargar.Visible = true;
            this.tsGuardar.Visible = true;
            this.tsExportar.Visible = true;
            this.enCaptura = false;
        }

        private void btnStop_Click(object sender, System.EventArgs e)
        {
            this.finalizarCapturaSimple();
        }
        

        private void procesarBufferCapturaComoCasoActivo()
        {
            bool aereo = false;
            bool beforeFlagSkipped = false;
            bool bufferCntEventsNotRDY = false;
            int lastPointCnt = 0;
            // A new buffer is allocated for each capture, so the array handed to the previous
            // case's graph is not overwritten by the next one.
            bufferPuntos = new Punto[1000000];
            bufferCantPuntos = 0;

            // The first sample's timeCount is the zero of the time axis; every stored point gets
            // its time relative to it, so a capture always starts at time 0. If wacomCaptura is
            // empty, First() throws, so callers must check Count before calling this method.
            var minReadedCount = wacomCaptura.First().timeCount; //grabar el timeCount del primer punto .. cuando sea distinto de ese, grabar fin de captura porque algún error paso.
            foreach (wgssSTU.IPenDataTimeCountSequence point in wacomCaptura)
            {
                // A timeCount below the first sample's means the sequence is out of order;
                // processing stops there and only the points already buffered are kept, followed
                // by the error message below.
                if (point.timeCount < minReadedCount)
                {
                    bufferCntEventsNotRDY = true;
                    break; //nunca debiera dispararse.
                }
                    

                // The sample right after a not-ready sample is dropped without being stored, so
                // each lift of the pen costs one extra sample besides the not-ready one itself.
                if (beforeFlagSkipped)
                {
                    beforeFlagSkipped = false;
                    continue;
                }

                if (point.rdy)
                {
                    // The aereo flag stored here belongs to the previous sample: only the first
                    // ready point after a not-ready sample is marked as air, and it is reset right
                    // after, so later points of the same stroke are physical.
                    bufferPuntos[bufferCantPuntos] = new Punto(point.x, point.y, point.pressure, aereo, point.timeCount - minReadedCount, 0, 0);

                    bufferCantPuntos++;
                    if (point.pressure > 0)
                    {
                        // lastPointCnt is a count, not an index: it is the number of buffered
                        // points up to and including the last one with pressure, so cutting at it
                        // keeps that last physical point and drops the trailing air movement.
                        lastPointCnt = bufferCantPuntos;
                    }
                    aereo = false;
                }
                else
                {
                    aereo = true;
                    beforeFlagSkipped = true; //lo apagara el próximo ciclo foreach
                    // Marks the last point already stored, so it needs at least one ready sample
                    // before the first not-ready one; if the capture starts with a not-ready
                    // sample, bufferCantPuntos is 0 and the index -1 throws.
                    bufferPuntos[bufferCantPuntos - 1].VieneDePeriferia = true;
                    //esto hace que el ultimo punto físico este marcado como venido de la Periferia
                }
            }
            if (bufferCntEventsNotRDY) //si llegó hasta aqui (nunca debiera) el flag de cantidad de puntos no RDY seteado está encendido
            {
                System.Windows.Forms.MessageBox.Show(Resource1.ResourceManager.GetString("msgErrorProcesarInfo", cultureInfo) + System.Environment.NewLine + Resource1.ResourceManager.GetString("msgNoSePudoInterpretarCaptura", cultureInfo), Resource1.ResourceManager.GetString("msgErrorProcesarCaptura", cultureInfo), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Log.escribir(Log.enTipo.ERR, Log.enProceso.CPT, "Procesar buffer", contextoParaLog());

            }

            // The graph takes the whole million-element array; only the first CantPuntos entries
            // are meaningful, the rest stay null.
            casoActivo.Grafo.Puntos = bufferPuntos;

            // With AereoFinal false, the count ends at the last point with pressure, so pen-in-air
            // movement after the final stroke is left out; if no point had pressure, the count is
            // 0.
            if (casoActivo.AereoFinal == true) //si el aereo final es true, inlcuir siempre el trazo de aire final
            {
                casoActivo.Grafo.CantPuntos = bufferCantPuntos;
            }
            else //si es falso, cortar antes del ultimo punto físico
            {
                casoActivo.Grafo.CantPuntos = lastPointCnt;
            }
            // Stroke processing has to run after Puntos and CantPuntos are set, because it works
            // only on the points within that count.
            casoActivo.ProcesarTrazosGrafo();
        }
    }
}
