/*
 * Shows up to ten loaded cases side by side and keeps their charts on one common scale. Each case
 * gets a row panel holding its text data, a graph drawing and a chart. The user picks one chart
 * mode for all rows, filters phase groups, opens a two-case comparison or exports a CSV summary.
 * Cases come in through the file dialog or the one-case constructor and always pass through
 * AgregarCasoAComparacion, which builds the row; recalcularMaximos then recomputes the shared
 * maxima and ActualizarGraficos repaints when they change. Rows are found by walking panContenido
 * by Tag and matched to cases by the number after the last underscore in each control name, and
 * the enEspera flag makes most handlers ignore clicks while a file batch loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO; 

namespace egraphing.src
{
    public partial class frmComparacion : FormBase
    {
        /* El máximo de casos que se pueden cargar al mismo tiempo */
        private const int MAX_CASOS = 10;

        /* Lista de casos del apunte */
        private List<Caso> listaCasos;

        /* Lista de Graphics para liberar cuando se cierra el frm */
        private List<Graphics> listaGraphDibujo;
        /// <summary>
        /// Every Graphics held in these two lists is disposed in frmComparacion_FormClosed; the
        /// paint handlers create and dispose their own Graphics through using blocks.
        /// </summary>
        private List<Graphics> listaGraphGrafico;

        /* Ultimo id generado para los casos */
        private int ultimoId;

        /* Id del caso seleccionado para comparar */
        private int idCasoSeleccionadoParaComparar;

        /* Variable guardar la mayor cantidad de puntos en cualquier panel */
        private int maxCantFases = 0;

        /* Variable para guardar el mayor valor acumulado por fases de velocidad */
        private double maxValorFaseVel = 0;

        /* Variable para guardar el mayor valor acumulado por fases de presión */
        private double maxValorFasePres = 0;

        /* Variable para guardar el mayor valor acumulado por fases de hilo */
        private double maxValorFaseHilo = 0;

        /* Variable para guardar el mayor valor acumulado por fases de tiempo */
        private double maxValorFaseTiempo = 0;
        
        /* Variable para guardar la mayor cantidad de tiempo total en cualquier panel */
        private long maxTiempoTotal = 0;

        /* Variable para guardar el mayor valor de hito 1 de velocidad/presión */
        private double maxValorTiempo = 0.0;

        //Variable para almacenar estado formulario (maximizado)
        private bool maximizado = true;

        /* Tags de los paneles contenedores para fácil referencia */
        private const int TAG_CASO = 1; //Panel caso
        /// <summary>
        /// Traversal loops compare these values through Convert.ToInt32(Tag), so a control with a
        /// null Tag counts as 0 and matches none of them.
        /// </summary>
        private const int TAG_DATOS = 2; //Panel datos del caso
        private const int TAG_GRAFO = 3; //Panel que muestra el grafo
        private const int TAG_GRAFICO = 4; //Panel que muestra el gráfico
        private const int TAG_SELECCION = 5; //Panel que superpone el botón de Seleccionar para comparar

        /* Alto de los paneles contenedores de caso */
        private const int ALTO_PANEL_CONTENEDOR_CASO = 100;

        /* Margen de los paneles internos */
        private const int MARGEN_PANELES = 3;

        /* Ancho del panel de datos */
        private const int ANCHO_PANEL_DATOS = 124;
       
        /* Ancho del panel del grafo */
        private const int ANCHO_PANEL_GRAFO = 157;

        /* Alto del botón quitar */
        private const int ALTO_BOTON_QUITAR = 24;

        /* Alto del botón seleccionar del panel de selección para comparar */
        private const int ALTO_BOTON_SELECCIONAR = 30;

        /* Ancho del botón seleccionar del panel de selección para comparar */
        private const int ANCHO_BOTON_SELECCIONAR = 130;

        /* Alto del botón comparar */
        private const int ALTO_BOTON_COMPARAR = 24;

        /* Indica si mostrar estado de espera */
        private bool enEspera;

        /* Tipo de gráfico */
        private enTipoBaseGrafico tipoBaseGrafico;

        /* Tipo de dato a graficar */
        private enTipoDato datoGraficoSeleccionado;

        /// <summary>
        /// Both flags start true; recalcularMaximos and GraficarPorFase read them to decide which
        /// phase groups count, and the three phase filter buttons set them in pairs.
        /// </summary>
        private bool verFasesFisicas = true;
        private bool verFasesAereas = true;

        /// <summary>
        /// Used when the form opens empty; the top chart buttons start hidden and appear only when
        /// AgregarCasoAComparacion adds the first case.
        /// </summary>
        public frmComparacion()
        {
            // Must run first so the designer controls exist before Idioma and the button hiding
            // touch them.
            this.InitializeComponent();

            // frmComparacion_Load calls Idioma again, so texts are applied here and once more when
            // the form loads.
            this.Idioma(this);

            /* Creamos la lista de casos */
            listaCasos = new List<Caso>();

            /* Inicializamos la lista de Graphics */
            listaGraphDibujo = new List<Graphics>();
            listaGraphGrafico = new List<Graphics>();

            /* Ocultamos los botones de la barra superior */
            this.OcultarBotonesBarraSuperior();
        }

        /// <summary>
        /// Opens the form already holding one case; ultimoId starts at 0, so this case receives id
        /// 1.
        /// </summary>
        public frmComparacion(Caso caso)
        {
            this.InitializeComponent();

            /* Creamos la lista de casos */
            listaCasos = new List<Caso>();

            /* Inicializamos la lista de Graphics */
            listaGraphDibujo = new List<Graphics>();
            listaGraphGrafico = new List<Graphics>();

            /* Agregamos el caso recibido*/
            this.ultimoId++;
            // The id has to be set before AgregarCasoAComparacion, because every control name and
            // button Tag in the row is built from it.
            caso.Id = this.ultimoId;
            // Being the first case, this also makes the top chart buttons visible.
            this.AgregarCasoAComparacion(caso);
        }

        /// <summary>
        /// Lets the user pick several .egp files and adds each one that loads; returns at once
        /// while a batch is already in progress.
        /// </summary>
        private void tsAgregar_Click(object sender, EventArgs e)
        {
            if (this.enEspera)
            {
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = @"c:/";
            dialog.DefaultExt = ".egp";
            // Filter pattern is built from DefaultExt, giving "*.egp".
            dialog.Filter = "e-graphing PLUS file type | *" + dialog.DefaultExt;
            dialog.FileName = "";
            dialog.Multiselect = true;
            dialog.ShowDialog();

            // The code tests FileNames instead of the dialog result; when nothing is chosen the
            // array is empty and the whole block is skipped.
            if (dialog.FileNames.Length > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Layout stays suspended for the whole batch and resumes after the loop, so rows
                // added by several AgregarCasoAComparacion calls are laid out once.
                this.SuspendLayout();

                // While this is true the other handlers return early; it is cleared only after the
                // loop ends.
                this.enEspera = true;

                // Paths already loaded are skipped by exact string comparison. A file that fails
                // to load shows a message and the batch goes on with the next one, until the list
                // holds MAX_CASOS cases.
                foreach (string archivo in dialog.FileNames)
                {
                    // Checked before every file, so choosing 12 files with 8 cases already loaded
                    // adds at most 2 and the rest are ignored.
                    if (this.listaCasos.Count >= MAX_CASOS)
                    {
                        break;
                    }

                    // A path already present in the list is skipped through archivoYaCargado,
                    // which compares strings exactly, including letter case and how the path is
                    // written.
                    if (archivo == "" || this.archivoYaCargado(archivo))
                    {
                        continue;
                    }

                    Caso tmpCaso = new Caso();

                    // CargarBaseDesdeArchivo reports success as a bool; on false the case is
                    // dropped, a message naming the file is shown and the loop goes on with the
                    // next file.
                    if (tmpCaso.CargarBaseDesdeArchivo(archivo))
                    {
                        /* Generamos un nuevo id */
                        this.ultimoId++;
                        // ultimoId only grows, so an id is never reused even after its case is
                        // removed, which keeps the suffixed control names unique in this form.
                        tmpCaso.Id = this.ultimoId;
                        // Storing the path is what lets archivoYaCargado spot the same file on
                        // later picks.
                        tmpCaso.Archivo = archivo;

                        /* Procesamos los trazos */
                        tmpCaso.ProcesarTrazosGrafo();

                        /* Agregamos el caso a la comparación */
                        this.AgregarCasoAComparacion(tmpCaso);
                    }
                    else
                    {   
                        // Message text comes from the resource set for the current culture with
                        // the failing path appended.
                        MessageBox.Show(Resource1.ResourceManager.GetString("msgNoSePudoCaso", cultureInfo) + archivo, "e-graphing");
                    }
                }

                this.ResumeLayout();
                Cursor.Current = Cursors.Default;

                this.enEspera = false;
            }

            // Runs whether or not files were chosen, so the button always reflects the current
            // count and turns off once ten cases are loaded.
            this.tsAgregar.Enabled = (this.listaCasos.Count < MAX_CASOS);
        }

        /// <summary>
        /// Linear scan over at most MAX_CASOS cases, returning true on the first case whose Archivo
        /// equals the path exactly.
        /// </summary>
        private bool archivoYaCargado(string archivo)
        {
            foreach (Caso caso in this.listaCasos)
            {
                if (caso.Archivo == archivo)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Registers one case and builds its row: adds it to listaCasos, refreshes the shared
        /// maxima, then creates a container with four children (data panel, graph panel, chart
        /// panel and a selection overlay), each named with the case id as suffix.
        /// </summary>
        private void AgregarCasoAComparacion(Caso caso)
        {
            this.SuspendLayout();

            // Traces are processed before the case enters the list, so recalcularMaximos below
            // reads an up to date Grafo.Informacion.
            caso.ProcesarTrazosGrafo();

            listaCasos.Add(caso);

            // Only the first case reveals the top buttons; later additions leave their visibility
            // as it is.
            if (listaCasos.Count == 1)
            {
                this.MostrarBotonesBarraSuperior();
            }
            
            // Maxima are recomputed before this row exists; if the shared scale changed, the rows
            // already shown are repainted to match it.
            if (this.recalcularMaximos())
            {
                this.ActualizarGraficos();
            }

            /* Panel contenedor del caso */
            Panel panelCaso = new Panel();

            // The part after the last underscore is parsed back into the id by the paint handlers
            // and habilitarSeleccionCaso, so this name format must be kept.
            panelCaso.Name = "panelCaso_" + caso.Id.ToString();
            panelCaso.Tag = TAG_CASO;
            // Rows stack by list count: with margin 3 and height 100, the third case sits at 3 +
            // 103 * 2 = 209.
            panelCaso.Top = MARGEN_PANELES + (ALTO_PANEL_CONTENEDOR_CASO + MARGEN_PANELES) * (listaCasos.Count - 1);
            panelCaso.Left = MARGEN_PANELES;
            panelCaso.Height = ALTO_PANEL_CONTENEDOR_CASO;
            // Leaves one margin on each side inside panContenido; frmComparacion_ResizeEnd
            // recomputes this width when the form size changes.
            panelCaso.Width = panContenido.Width - MARGEN_PANELES - MARGEN_PANELES;
            panelCaso.BorderStyle = BorderStyle.FixedSingle;
            this.panContenido.Controls.Add(panelCaso);

            /* Panel de datos del caso */
            Panel panelDatosCaso = new Panel();

            panelDatosCaso.Name = "panelDatos_" + caso.Id.ToString();
            panelDatosCaso.BackColor = Color.WhiteSmoke;
            panelDatosCaso.Tag = TAG_DATOS;
            panelDatosCaso.Top = MARGEN_PANELES;
            panelDatosCaso.Left = MARGEN_PANELES;
            // Child panels get 100 - 3 - 3 = 94 pixels of height.
            panelDatosCaso.Height = ALTO_PANEL_CONTENEDOR_CASO - MARGEN_PANELES - MARGEN_PANELES;
            panelDatosCaso.Width = ANCHO_PANEL_DATOS;
            panelDatosCaso.BorderStyle = BorderStyle.FixedSingle;

            RichTextBox txtDatosCaso = new RichTextBox();

            txtDatosCaso.Name = "txtDatos_" + caso.Id.ToString();
            txtDatosCaso.BorderStyle = BorderStyle.None;
            txtDatosCaso.BackColor = Color.WhiteSmoke;
            txtDatosCaso.Width = panelDatosCaso.Width;
            // Text box fills the data panel above the two buttons: 94 - 24 - 24 - 3 = 43 pixels.
            txtDatosCaso.Height = panelDatosCaso.Height - ALTO_BOTON_QUITAR - ALTO_BOTON_COMPARAR - MARGEN_PANELES;
            txtDatosCaso.Top = 0;
            txtDatosCaso.Left = 0;
            // Three lines: formatted date, case name and description.
            txtDatosCaso.Text = Formato.fechaParaMostrar(caso.Fecha) + "\n" + caso.Nombre + "\n" + caso.DescripcionCaso;

            panelDatosCaso.Controls.Add(txtDatosCaso);

            /* Botón comparar*/
            Button btnComparar2 = new Button();

            btnComparar2.Name = "btnComparar2_" + caso.Id.ToString();
            // Tag holds the id as a boxed int, unboxed later with a direct (int) cast in the click
            // handlers.
            btnComparar2.Tag = caso.Id;
            btnComparar2.FlatStyle = FlatStyle.Flat;

            btnComparar2.FlatAppearance.BorderSize = 1;
            btnComparar2.FlatAppearance.BorderColor = Color.Black;
            btnComparar2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            btnComparar2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            btnComparar2.Text = Resource1.ResourceManager.GetString("CompararCon", cultureInfo);
            // Two pixels narrower than the panel so the button fits inside its single-pixel
            // border.
            btnComparar2.Width = panelDatosCaso.Width - 2;
            btnComparar2.Height = ALTO_BOTON_COMPARAR;
            // Comparar sits at the bottom of the data panel: 94 - 24 = 70.
            btnComparar2.Top = panelDatosCaso.Height - btnComparar2.Height;
            btnComparar2.Left = 0;
            btnComparar2.Visible = true;

            btnComparar2.Click += new EventHandler(this.btnComparar2_Click);

            panelDatosCaso.Controls.Add(btnComparar2);

            /* Botón quitar*/
            Button btnQuitar = new Button();

            btnQuitar.Name = "btnQuitar_" + caso.Id.ToString();
            btnQuitar.Tag = caso.Id;
            btnQuitar.FlatStyle = FlatStyle.Flat;

            btnQuitar.FlatAppearance.BorderSize = 1;
            btnQuitar.FlatAppearance.BorderColor = Color.Black;
            btnQuitar.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            btnQuitar.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            btnQuitar.Text = Resource1.ResourceManager.GetString("Quitar", cultureInfo);
            btnQuitar.Width = panelDatosCaso.Width - 2;
            btnQuitar.Height = ALTO_BOTON_QUITAR;
            // Quitar stacks right above Comparar: 70 - 24 = 46.
            btnQuitar.Top = btnComparar2.Top - btnQuitar.Height;
            btnQuitar.Left = 0;
            btnQuitar.Visible = true;

            btnQuitar.Click += new EventHandler(this.btnQuitar_Click);

            panelDatosCaso.Controls.Add(btnQuitar);

            panelCaso.Controls.Add(panelDatosCaso);

            /* Panel del grafo */
            Panel panelGrafoCaso = new Panel();

            panelGrafoCaso.Name = "panelGrafo_" + caso.Id.ToString();
            panelGrafoCaso.Tag = TAG_GRAFO;
            panelGrafoCaso.Top = MARGEN_PANELES;
            // Follows the data panel: its Right is 3 + 124 = 127, plus the margin gives 130.
            panelGrafoCaso.Left = panelDatosCaso.Right + MARGEN_PANELES;
            panelGrafoCaso.Height = ALTO_PANEL_CONTENEDOR_CASO - MARGEN_PANELES - MARGEN_PANELES;
            panelGrafoCaso.Width = ANCHO_PANEL_GRAFO;
            panelGrafoCaso.BorderStyle = BorderStyle.FixedSingle;
            panelGrafoCaso.BackColor = Color.White;
            // The paint handler finds the case from this panel's name suffix.
            panelGrafoCaso.Paint += new PaintEventHandler(this.panelGrafo_Paint);

            panelCaso.Controls.Add(panelGrafoCaso);

            /* Panel del gráfico del caso */
            Panel panelGraficoCaso = new Panel();

            panelGraficoCaso.Name = "panelGrafico_" + caso.Id.ToString();
            panelGraficoCaso.Tag = TAG_GRAFICO;
            panelGraficoCaso.Top = MARGEN_PANELES;
            panelGraficoCaso.Left = panelGrafoCaso.Right + MARGEN_PANELES;
            panelGraficoCaso.Height = ALTO_PANEL_CONTENEDOR_CASO - MARGEN_PANELES - MARGEN_PANELES;
            // Chart takes the remaining width: its Left is 130 + 157 + 3 = 290, so with
            // panContenido at 971 the chart is 971 - 290 - 6 = 675 pixels wide.
            panelGraficoCaso.Width = this.panContenido.Width - panelGraficoCaso.Left - MARGEN_PANELES - MARGEN_PANELES; 
            panelGraficoCaso.BorderStyle = BorderStyle.FixedSingle;
            panelGraficoCaso.BackColor = Color.FromArgb(235, 235, 235);
            // ActualizarGraficos later sets AutoScroll per mode, on in FASES and off in TIEMPO.
            panelGraficoCaso.AutoScroll = true;
            panelGraficoCaso.Paint += new PaintEventHandler(this.panelGrafico_Paint);
            // Scrolling any one chart is copied to every row through posicionarScrollGraficos,
            // keeping the phase positions aligned.
            panelGraficoCaso.Scroll += new ScrollEventHandler(this.panelGrafico_Scroll);

            panelCaso.Controls.Add(panelGraficoCaso);

            /* Panel de Selección del caso */
            Panel panelSeleccion = new Panel();

            panelSeleccion.Name = "panelBotonSeleccion_" + caso.Id.ToString();
            panelSeleccion.Tag = TAG_SELECCION;
            // Overlay takes the chart panel's exact bounds so it covers the chart while a
            // comparison partner is being picked.
            panelSeleccion.Top = panelGraficoCaso.Top;
            panelSeleccion.Left = panelGraficoCaso.Left;
            panelSeleccion.Height = panelGraficoCaso.Height;
            panelSeleccion.Width = panelGraficoCaso.Width;
            // Left visible; added after the chart panel, it lies behind it in z-order until
            // habilitarSeleccionCaso brings it to the front.
            panelSeleccion.BorderStyle = BorderStyle.FixedSingle; 
            
            Button btnSeleccionar = new Button();

            btnSeleccionar.Name = "btnSeleccionar_" + caso.Id.ToString();
            btnSeleccionar.Tag = caso.Id;
            btnSeleccionar.BackColor = Color.White;
            btnSeleccionar.FlatStyle = FlatStyle.Flat;

            btnSeleccionar.FlatAppearance.BorderSize = 1;
            btnSeleccionar.FlatAppearance.BorderColor = Color.Black;
            btnSeleccionar.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            btnSeleccionar.FlatAppearance.MouseDownBackColor =Color.FromArgb(255, 192, 128);
            btnSeleccionar.Text = Resource1.ResourceManager.GetString("Seleccionar", cultureInfo);
            btnSeleccionar.TextAlign = ContentAlignment.MiddleRight;
            btnSeleccionar.ImageAlign = ContentAlignment.MiddleLeft;
            btnSeleccionar.Image = Properties.Resources.icono_comparar;
            btnSeleccionar.Width = ANCHO_BOTON_SELECCIONAR;
            btnSeleccionar.Height = ALTO_BOTON_SELECCIONAR;
            // Centred vertically: (94 - 30) / 2 = 32.
            btnSeleccionar.Top = (panelSeleccion.Height - btnSeleccionar.Height) / 2;
            // Centred horizontally with integer division: for width 675, (675 - 130) / 2 = 272.
            btnSeleccionar.Left = (panelSeleccion.Width - btnSeleccionar.Width) / 2;
            btnSeleccionar.Visible = true;

            btnSeleccionar.Click += new EventHandler(this.btnSeleccionar_Click);

            panelSeleccion.Controls.Add(btnSeleccionar);

            panelCaso.Controls.Add(panelSeleccion);

            this.ResumeLayout();
        }

        /// <summary>
        /// Recomputes over all loaded cases the maxima the charts share and stores them in the
        /// fields, returning true only when a value that drives the current mode's scale changed:
        /// total duration or peak of the selected data in TIEMPO mode, phase count or stacked
        /// maximum of the selected data in FASES mode.
        /// </summary>
        private bool recalcularMaximos()
        {
            bool hayQueRecalcularRegla = false;

            /* Cantidad máxima de fases */
            int tmpCantFases = 0;

            /* Para guardar el mayor valor acumulado por fases */
            double tmpMaxValorFaseHilo = 0;
            double tmpMaxValorFaseTiempo = 0;
            double tmpMaxValorFaseVel = 0;
            double tmpMaxValorFasePres = 0;

            long tmpMaxTiempoTotal = 0;

            //Variable para guardar el mayor valor en cualquier panel
            double tmpMaxValorTiempo = 0.0;

            // Per case, the phase count is the sum of the enabled groups; the largest sum across
            // cases becomes maxCantFases.
            int cantidadTotalFasesTransporte;

            /* Recorremos los casos para calcular la cantidad máxima de fases */
            foreach (Caso caso in this.listaCasos)
            {
                cantidadTotalFasesTransporte = 0;

                if (verFasesFisicas)
                {
                    cantidadTotalFasesTransporte += caso.Grafo.Informacion.cantidadTotalFasesFisicas;
                }

                if (verFasesAereas)
                {
                    cantidadTotalFasesTransporte += caso.Grafo.Informacion.cantidadTotalFasesAereas;
                }

                // Peripheral phases are counted under the same flag as aerial ones.
                if (verFasesAereas)
                {
                    cantidadTotalFasesTransporte += caso.Grafo.Informacion.cantidadTotalFasesPerifericas;
                }

                tmpCantFases = Math.Max(tmpCantFases, cantidadTotalFasesTransporte);

                // In TIEMPO mode only the time values are gathered, so the four stacked maxima
                // stay at 0 and are stored as 0 below.
                if (this.tipoBaseGrafico == enTipoBaseGrafico.TIEMPO)
                {
                    tmpMaxTiempoTotal = Math.Max(tmpMaxTiempoTotal, caso.Grafo.Informacion.duracionTotal);

                    // Only VELOCIDAD and PRESION have a time peak; for the other data types
                    // tmpMaxValorTiempo stays 0.
                    switch (this.datoGraficoSeleccionado)
                    {
                        case enTipoDato.VELOCIDAD:
                            tmpMaxValorTiempo = Math.Max(tmpMaxValorTiempo, caso.Grafo.Informacion.velocidadMaxima);
                            break;
                        case enTipoDato.PRESION:
                            tmpMaxValorTiempo = Math.Max(tmpMaxValorTiempo, caso.Grafo.Informacion.presionMaxima);
                            break;
                    }
                }
                else
                {
                    // In FASES mode all four stacked maxima are taken from Graficador for every
                    // case, whichever data type is selected.
                    tmpMaxValorFaseHilo = Math.Max(tmpMaxValorFaseHilo, Graficador.calcularValorMaximoFasesApiladas(enTipoDato.HILO, caso.Grafo));
                    tmpMaxValorFaseTiempo = Math.Max(tmpMaxValorFaseTiempo, Graficador.calcularValorMaximoFasesApiladas(enTipoDato.TIEMPO, caso.Grafo));
                    tmpMaxValorFaseVel = Math.Max(tmpMaxValorFaseVel, Graficador.calcularValorMaximoFasesApiladas(enTipoDato.VELOCIDAD, caso.Grafo));
                    tmpMaxValorFasePres = Math.Max(tmpMaxValorFasePres, Graficador.calcularValorMaximoFasesApiladas(enTipoDato.PRESION, caso.Grafo));
                }
            }

            /* Damos por hecho de que pasamos por al menos una iteración del foreach y que el caso es válido */

            //Verificamos si se modificó el tiempo total
            if (this.tipoBaseGrafico == enTipoBaseGrafico.TIEMPO)
            {
                // Exact double comparison, so any difference at all marks the scale as changed.
                if (tmpMaxTiempoTotal != this.maxTiempoTotal || tmpMaxValorTiempo != this.maxValorTiempo)
                {
                    hayQueRecalcularRegla = true;
                }

                // Every field is overwritten in both branches, so the inactive mode's values
                // become the zeros gathered above; after a TIEMPO pass maxValorFaseVel is 0, and
                // switching to velocity bars with a nonzero stacked maximum then reports a change.
                this.maxTiempoTotal = tmpMaxTiempoTotal;
                this.maxValorTiempo = tmpMaxValorTiempo;

                this.maxCantFases = tmpCantFases;
                this.maxValorFaseHilo = tmpMaxValorFaseHilo;
                this.maxValorFaseTiempo = tmpMaxValorFaseTiempo;
                this.maxValorFaseVel = tmpMaxValorFaseVel;
                this.maxValorFasePres = tmpMaxValorFasePres;
            }
            else
            {
                bool maxCambioTipDatoSeleccionado = false;

                // Only the selected data type's stacked maximum decides; changes in the other
                // three types are stored but do not by themselves trigger a repaint.
                switch (this.datoGraficoSeleccionado)
                {
                    case enTipoDato.VELOCIDAD:
                        if (tmpMaxValorFaseVel != this.maxValorFaseVel)
                        {
                            maxCambioTipDatoSeleccionado = true;
                        }
                        break;
                    case enTipoDato.PRESION:
                        if (tmpMaxValorFasePres != this.maxValorFasePres)
                        {
                            maxCambioTipDatoSeleccionado = true;
                        }
                        break;
                    case enTipoDato.HILO:
                        if (tmpMaxValorFaseHilo != this.maxValorFaseHilo)
                        {
                            maxCambioTipDatoSeleccionado = true;
                        }
                        break;
                    case enTipoDato.TIEMPO:
                        if (tmpMaxValorFaseTiempo != this.maxValorFaseTiempo)
                        {
                            maxCambioTipDatoSeleccionado = true;
                        }
                        break;
                }

                /* Si cambia la cantidad máxima de puntos en cualquier panel, o si cambia el valor máximo acumulado de algún dato
                 * hay que actualizar las pantallas, entonces recalculamos la regla
                 */
                if ((tmpCantFases != this.maxCantFases) || maxCambioTipDatoSeleccionado)
                {
                    hayQueRecalcularRegla = true;
                }

                this.maxTiempoTotal = tmpMaxTiempoTotal;
                this.maxValorTiempo = tmpMaxValorTiempo;

                this.maxCantFases = tmpCantFases;
                this.maxValorFaseHilo = tmpMaxValorFaseHilo;
                this.maxValorFaseTiempo = tmpMaxValorFaseTiempo;
                this.maxValorFaseVel = tmpMaxValorFaseVel;
                this.maxValorFasePres = tmpMaxValorFasePres;
            }

            return hayQueRecalcularRegla;
        }

        /// <summary>
        /// Removes the case whose id is in the button Tag, disposes its row panel, then restacks
        /// the remaining rows and rescales if needed; when no case is left the top buttons are
        /// hidden.
        /// </summary>
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (this.enEspera)
            {
                return;
            }

            // The Tag was set to the case id when the row was built.
            int idCaso = (int)((Button)sender).Tag;

            /* Eliminamos el caso de la lista */
            this.listaCasos.Remove(this.listaCasos.SingleOrDefault(caso => caso.Id == idCaso));
            
            /* Eliminamos el control */
            this.panContenido.Controls["panelCaso_" + idCaso.ToString()].Dispose();

            // Dropping below ten cases enables the add button again.
            this.tsAgregar.Enabled = (this.listaCasos.Count < MAX_CASOS);

            // recalcularMaximos runs only while cases remain; with an empty list the stored maxima
            // keep their last values until the next case is added.
            if (this.listaCasos.Count > 0)
            {
                /* Reposicionamos los controles */
                this.AcomodarPanelesCasos();

                /* Chequeamos si hay que actualizar las demás pantallas */
                if (this.recalcularMaximos())
                {
                    this.ActualizarGraficos();
                }
            }
            else
            {
                this.OcultarBotonesBarraSuperior();
            }
        }

        /// <summary>
        /// Starts the partner-picking step: stores this row's id and switches every row into
        /// selection mode; with fewer than two cases there is nothing to pair, so it does nothing.
        /// </summary>
        private void btnComparar2_Click(object sender, EventArgs e)
        {
            if(this.enEspera)
            {
                return;
            }

            /* Si sólo hay un caso cargado, no tenemos nada que comparar */
            if (this.listaCasos.Count < 2)
            {
                return;
            }

            // Read later by btnSeleccionar_Click as the first case of the pair;
            // btnCancelarSeleccion_Click resets it to 0.
            this.idCasoSeleccionadoParaComparar = (int)((Button)sender).Tag;

            // Passing this row's id hides the Seleccionar button on its own overlay, so a case
            // cannot be paired with itself.
            this.habilitarSeleccionCaso(this.idCasoSeleccionadoParaComparar); 
        }

        /// <summary>
        /// Completes the pairing: leaves selection mode, looks up both cases by id and opens
        /// frmAnalisisGrafico with the current chart mode and data type.
        /// </summary>
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (this.enEspera)
            {
                return;
            }

            int idCasoSeleccionado = (int)((Button)sender).Tag;

            /* Deshabilitamos la selección de caso */
            this.deshabilitarSeleccionCaso();

            /* Obtenemos los casos seleccionados */
            Caso casoB = this.listaCasos.SingleOrDefault(caso => caso.Id == this.idCasoSeleccionadoParaComparar);
            // SingleOrDefault yields null when no case has the id, and in that case no window
            // opens.
            Caso casoA = this.listaCasos.SingleOrDefault(caso => caso.Id == idCasoSeleccionado);

            if (casoB != null && casoA != null)
            {
                // casoB is the case whose Comparar button started the step and casoA the one
                // picked; both ids are passed as well.
                frmAnalisisGrafico frm2Pantallas = new frmAnalisisGrafico(casoB, casoA, this.tipoBaseGrafico, this.datoGraficoSeleccionado,  casoB.Id, casoA.Id);

                // Show is non-modal, so several comparison windows can be open alongside this
                // form.
                frm2Pantallas.Show();
            }
        }

        /// <summary>
        /// Leaves selection mode: hides the top instruction panel, shows every button in each data
        /// panel again and hides each row's overlay.
        /// </summary>
        private void deshabilitarSeleccionCaso()
        {
            this.panSeleccionParaComparar.Visible = false;

            /* Reemplazamos los botones seleccionar por los de comparar en cada panel caso */
            foreach (Control ctrlPanCaso in this.panContenido.Controls)
            {
                if (Convert.ToInt32(ctrlPanCaso.Tag) == TAG_CASO)
                {
                    foreach (Control ctrl in ctrlPanCaso.Controls)
                    {
                        if (Convert.ToInt32(ctrl.Tag) == TAG_DATOS)
                        {
                            foreach (Control ctrlDatos in ctrl.Controls)
                            {
                                // Exact type test, so only the Quitar and Comparar buttons are
                                // touched and the RichTextBox is skipped.
                                if (ctrlDatos.GetType() == typeof(Button))
                                {
                                    ctrlDatos.Visible = true;
                                }
                            }
                        }

                        /* Ocultamos el panel de seleccionar */
                        if (Convert.ToInt32(ctrl.Tag) == TAG_SELECCION)
                        {
                            ctrl.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enters selection mode: hides the data-panel buttons so no row can be removed or start
        /// another pairing meanwhile, raises each overlay above its chart and shows Seleccionar on
        /// every row except idExcepcion; the default 0 matches no case, since ids start at 1.
        /// </summary>
        private void habilitarSeleccionCaso(int idExcepcion = 0)
        {
            this.panSeleccionParaComparar.Visible = true;
            // Brought to front so it sits over the chart mode buttons it overlaps at the top of
            // the form.
            this.panSeleccionParaComparar.BringToFront();
            
            foreach (Control ctrlPanCaso in this.panContenido.Controls)
            {
                if (Convert.ToInt32(ctrlPanCaso.Tag) == TAG_CASO)
                {
                    foreach (Control ctrl in ctrlPanCaso.Controls)
                    {
                        if (Convert.ToInt32(ctrl.Tag) == TAG_DATOS)
                        {
                            foreach (Control ctrlDatos in ctrl.Controls)
                            {
                                if (ctrlDatos.GetType() == typeof(Button))
                                {
                                    ctrlDatos.Visible = false;
                                }
                            }
                        }

                        /* Mostramos el panel de seleccionar para que el usuario pueda seleccionar el caso */
                        if (Convert.ToInt32(ctrl.Tag) == TAG_SELECCION)
                        {
                            ctrl.Visible = true;
                            // Raised above the chart panel it shares the row with.
                            ctrl.BringToFront();

                            /* Si es el caso del botón que detonó la acción, lo ocultamos */
                            int casoId = Convert.ToInt32(ctrl.Name.Substring(ctrl.Name.LastIndexOf('_') + 1));

                            // The id comes from the overlay name suffix, so
                            // "panelBotonSeleccion_7" gives 7.
                            if (casoId == idExcepcion)
                            {
                                /* Ocultamos el botón de comparar */
                                foreach (Button boton in ctrl.Controls)
                                {
                                    boton.Visible = false;
                                }
                            }
                            else
                            {
                                // Both loops cast each child to Button, relying on the overlay
                                // holding only the Seleccionar button built in
                                // AgregarCasoAComparacion.
                                foreach (Button boton in ctrl.Controls)
                                {
                                    boton.Visible = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restacks rows top-down in panContenido.Controls order with the same formula used when a
        /// row is added; every child is cast to Panel, so panContenido must hold only row panels.
        /// </summary>
        private void AcomodarPanelesCasos()
        {
            int i = 0;

            foreach (Panel pan in this.panContenido.Controls)
            {
                // After removing the second of three rows, the remaining two get indexes 0 and 1
                // and sit at 3 and 106.
                pan.Top = MARGEN_PANELES + i * (ALTO_PANEL_CONTENEDOR_CASO + MARGEN_PANELES);

                i++;
            }
        }

        /// <summary>
        /// Finds the case by the panel name suffix and draws its graph; First throws when no case
        /// matches, so the panel must be disposed together with its case, as btnQuitar_Click does.
        /// </summary>
        private void panelGrafo_Paint(object sender, PaintEventArgs e)
        {
            Panel panelGrafo = (Panel)sender;

            Caso auxCaso = this.listaCasos.First(auxCaso2 => auxCaso2.Id == Convert.ToInt32(panelGrafo.Name.Substring(panelGrafo.Name.LastIndexOf('_') + 1)));

            using (Graphics g = ((Panel)sender).CreateGraphics())
            {
                /* Dibujamos el grafo sin el combo de lugares físicos, pero seleccionando la primera opción (punto único) */
                Graficador.DibujarGrafo((Panel)sender, g, auxCaso, false);
            }
        }

        /// <summary>
        /// Draws the chart for this row's case using the shared maxima, so every row uses one
        /// scale; the phase mode also receives the panel's current horizontal scroll offset.
        /// </summary>
        private void panelGrafico_Paint(object sender, PaintEventArgs e)
        {
            Panel panelGrafico = (Panel)sender;

            Caso auxCaso = this.listaCasos.First(auxCaso2 => auxCaso2.Id == Convert.ToInt32(panelGrafico.Name.Substring(panelGrafico.Name.LastIndexOf('_') + 1)));

            using (Graphics g = ((Panel)sender).CreateGraphics())
            {
                /* Determinamos si debemos utilizar la forma antigua de graficar por tiempo o la nueva por fases */
                if (this.tipoBaseGrafico == enTipoBaseGrafico.TIEMPO)
                {
                    // TIEMPO mode scales to the largest selected-data peak and the longest total
                    // duration among all cases.
                    Graficador.GraficarPorTiempo((Panel)sender, g, auxCaso, this.datoGraficoSeleccionado, this.maxValorTiempo, this.maxTiempoTotal, false);
                }
                else
                {
                    // FASES mode passes the phase filters, the stacked maximum of the selected
                    // type and the largest phase count, so all rows share bar heights and widths.
                    Graficador.GraficarPorFase((Panel)sender, g, auxCaso, this.datoGraficoSeleccionado, ((Panel)sender).AutoScrollPosition.X, this.verFasesFisicas, this.verFasesAereas, true, null, this.getMaxValorFasePorTipo(this.datoGraficoSeleccionado), this.maxCantFases, false, 0);
                }
            }
        }
        
        /// <summary>
        /// Maps a data type to its stored stacked maximum; a type outside the four cases returns
        /// 0.0.
        /// </summary>
        private double getMaxValorFasePorTipo(enTipoDato tipo)
        {
            switch (tipo)
            {
                case enTipoDato.VELOCIDAD:
                    return this.maxValorFaseVel;
                case enTipoDato.PRESION:
                    return this.maxValorFasePres;
                case enTipoDato.HILO:
                    return this.maxValorFaseHilo;
                case enTipoDato.TIEMPO:
                    return this.maxValorFaseTiempo;
            }

            return 0.0;
        }

        private void panelGrafico_Scroll(object sender, ScrollEventArgs e)
        {
            // AutoScrollPosition.X reads as zero or negative once the panel has scrolled to the
            // right.
            int scrollPos = ((Panel)sender).AutoScrollPosition.X;

            posicionarScrollGraficos(scrollPos);
        }

        /// <summary>
        /// Applies one horizontal scroll offset to every chart panel, including the one that raised
        /// the event.
        /// </summary>
        private void posicionarScrollGraficos(int valor)
        {
            /* Recorremos los paneles para posicionar en scroll */
            foreach (Control ctrlPanCaso in this.panContenido.Controls)
            {
                if (Convert.ToInt32(ctrlPanCaso.Tag) == TAG_CASO)
                {
                    foreach (Control ctrl in ctrlPanCaso.Controls)
                    {
                        if (Convert.ToInt32(ctrl.Tag) == TAG_GRAFICO)
                        {
                            ((Panel)ctrl).AutoScrollPosition = new Point(-valor, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes every Graphics gathered in the two lists when the form closes.
        /// </summary>
        private void frmComparacion_FormClosed(object sender, FormClosedEventArgs e)
        {
            /* Liberamos los Graphics de dibujo de la lista */
            foreach (Graphics tmpGraph in this.listaGraphDibujo)
            {
                tmpGraph.Dispose();
            }

            foreach (Graphics tmpGraph in this.listaGraphGrafico)
            {
                tmpGraph.Dispose();
            }
        }

        /// <summary>
        /// Visits every row's chart panel, turns scrolling on only in FASES mode and calls Refresh,
        /// which repaints at once through panelGrafico_Paint; graph panels are left untouched.
        /// </summary>
        private void ActualizarGraficos()
        {
            /* Recorremos los paneles para forzar el repintado */
            foreach (Control ctrlPanCaso in this.panContenido.Controls)
            {
                if (Convert.ToInt32(ctrlPanCaso.Tag) == TAG_CASO)
                {
                    foreach (Control ctrl in ctrlPanCaso.Controls)
                    {
                        if (Convert.ToInt32(ctrl.Tag) == TAG_GRAFICO)
                        {
                            if (this.tipoBaseGrafico == enTipoBaseGrafico.FASES)
                            {
                                ((Panel)ctrl).AutoScroll = true;
                            }
                            else
                            {
                                ((Panel)ctrl).AutoScroll = false;
                            }
                            
                            ctrl.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Layout runs here only on maximize, or on the first Normal state after being maximized;
        /// other size changes wait for ResizeEnd, and maximizado keeps the previous state for that
        /// test.
        /// </summary>
        private void frmComparacion_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Called directly with null arguments, since ResizeEnd does not use them.
                this.frmComparacion_ResizeEnd(null, null);
                this.maximizado = true;
                return;
            }
            else if (this.WindowState == FormWindowState.Normal && maximizado)
            {
                this.frmComparacion_ResizeEnd(null, null);
            }

            this.maximizado = false;
        }

        /// <summary>
        /// Fits panContenido to the form with fixed allowances, stretches the top instruction panel
        /// to match, then widens each row and its chart and overlay panels and repaints them.
        /// </summary>
        private void frmComparacion_ResizeEnd(object sender, EventArgs e)
        {
            this.SuspendLayout();

            // A form 1000 pixels wide gives panContenido 1000 - 6 - 20 = 974.
            this.panContenido.Width = this.Width - 6 - 20;
            // Height is measured from the bottom of the instruction panel, at 35 + 103 = 138 in
            // the designer, so a form 600 high gives 600 - 138 - 46 = 416.
            this.panContenido.Height = this.Height - this.panSeleccionParaComparar.Bottom - 6 - 40;

            this.panSeleccionParaComparar.Width = this.panContenido.Width;

            /* Recorremos los paneles */
            foreach (Control ctrlPanCaso in this.panContenido.Controls)
            {
                if (Convert.ToInt32(ctrlPanCaso.Tag) == TAG_CASO)
                {
                    ctrlPanCaso.Width = this.panContenido.Width - MARGEN_PANELES - MARGEN_PANELES;

                    foreach (Control ctrl in ctrlPanCaso.Controls)
                    {
                        if (Convert.ToInt32(ctrl.Tag) == TAG_GRAFICO || Convert.ToInt32(ctrl.Tag) == TAG_SELECCION)
                        {
                            // A row of width 968 with the chart at Left 290 gives 968 - 290 - 6 =
                            // 672.
                            ctrl.Width = ctrlPanCaso.Width - ctrl.Left - MARGEN_PANELES - MARGEN_PANELES;
                            // Repaints right away so the chart fills its new width.
                            ctrl.Refresh();
                        }
                    }
                }
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Starts in TIEMPO mode with velocity and highlights its button; the phase filters are
        /// hidden because they only apply to the bar modes.
        /// </summary>
        private void frmComparacion_Load(object sender, EventArgs e)
        {
            this.Idioma(this);

            this.marcarBotonTipoGraficoSeleccionado(btnGrafLineaVel);

            this.tipoBaseGrafico = enTipoBaseGrafico.TIEMPO;
            this.datoGraficoSeleccionado = enTipoDato.VELOCIDAD;

            this.btnVerFasesSoloFisicas.Visible = false;
            this.btnVerFasesSoloAereas.Visible = false;
            this.btnVerFasesTodas.Visible = false;
        }

        private void frmComparacion_Activated(object sender, EventArgs e)
        {
            // Layout is redone every time the form is activated, for example when returning from a
            // comparison window.
            frmComparacion_ResizeEnd(null, null);
        }

        /// <summary>
        /// Clears the stored first case and leaves selection mode without opening anything.
        /// </summary>
        private void btnCancelarSeleccion_Click(object sender, EventArgs e)
        {
            this.idCasoSeleccionadoParaComparar = 0;
            this.deshabilitarSeleccionCaso();
        }

        /// <summary>
        /// Highlights the given button among the six chart mode buttons; the export and filter
        /// buttons are not touched.
        /// </summary>
        private void marcarBotonTipoGraficoSeleccionado(Button boton)
        {
            ControlSeleccion(btnGrafLineaVel, boton);
            ControlSeleccion(btnGrafLineaPres, boton);
            ControlSeleccion(btnGrafBarraVel, boton);
            ControlSeleccion(btnGrafBarraPres, boton);
            ControlSeleccion(btnGrafBarraHilo, boton);
            ControlSeleccion(btnGrafBarraTiempo, boton);
        }

        private void ControlSeleccion(Button botonControl, Button botonSeleccionado)
        {
            // Buttons are matched by Name; the selected one gets an orange border and white
            // background, the others silver and transparent, with border size 1 either way.
            botonControl.FlatAppearance.BorderSize = (botonControl.Name == botonSeleccionado.Name ? 1 : 1);
            botonControl.FlatAppearance.BorderColor = (botonControl.Name == botonSeleccionado.Name ? Color.Orange : Color.Silver);
            botonControl.BackColor = (botonControl.Name == botonSeleccionado.Name ? Color.White : Color.Transparent);
        }

        /// <summary>
        /// Hides every chart, filter and export button; used by the parameterless constructor and
        /// when the last case is removed.
        /// </summary>
        private void OcultarBotonesBarraSuperior()
        {
            this.btnGrafBarraHilo.Visible = false;
            this.btnGrafBarraPres.Visible = false;
            this.btnGrafBarraTiempo.Visible = false;
            this.btnGrafBarraVel.Visible = false;
            this.btnGrafLineaPres.Visible = false;
            this.btnGrafLineaVel.Visible = false;

            this.btnVerFasesSoloAereas.Visible = false;
            this.btnVerFasesSoloFisicas.Visible = false;
            this.btnVerFasesTodas.Visible = false;

            this.btnExportarComparados.Visible = false;
        }

        /// <summary>
        /// Shows all these buttons, the three phase filters included, whatever chart mode is
        /// current.
        /// </summary>
        private void MostrarBotonesBarraSuperior()
        {
            this.btnGrafBarraHilo.Visible = true;
            this.btnGrafBarraPres.Visible = true;
            this.btnGrafBarraTiempo.Visible = true;
            this.btnGrafBarraVel.Visible = true;
            this.btnGrafLineaPres.Visible = true;
            this.btnGrafLineaVel.Visible = true;

            this.btnVerFasesSoloAereas.Visible = true;
            this.btnVerFasesSoloFisicas.Visible = true;
            this.btnVerFasesTodas.Visible = true;

            this.btnExportarComparados.Visible = true;
        }

        /// <summary>
        /// Switches to the velocity line over time; the filters are hidden since they do not apply
        /// here, and ActualizarGraficos repaints whatever recalcularMaximos returns.
        /// </summary>
        private void btnGrafLineaVel_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.btnVerFasesSoloAereas.Visible = false;
            this.btnVerFasesSoloFisicas.Visible = false;
            this.btnVerFasesTodas.Visible = false;

            this.tipoBaseGrafico = enTipoBaseGrafico.TIEMPO;
            this.datoGraficoSeleccionado = enTipoDato.VELOCIDAD;

            this.marcarBotonTipoGraficoSeleccionado((Button)sender);
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Same as the velocity line but plotting pressure over time.
        /// </summary>
        private void btnGrafLineaPres_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.btnVerFasesSoloAereas.Visible = false;
            this.btnVerFasesSoloFisicas.Visible = false;
            this.btnVerFasesTodas.Visible = false;

            this.tipoBaseGrafico = enTipoBaseGrafico.TIEMPO;
            this.datoGraficoSeleccionado = enTipoDato.PRESION;

            this.marcarBotonTipoGraficoSeleccionado((Button)sender);
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Switches to velocity bars by phase with all three filters available.
        /// </summary>
        private void btnGrafBarraVel_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.btnVerFasesSoloAereas.Visible = true;
            this.btnVerFasesSoloFisicas.Visible = true;
            this.btnVerFasesTodas.Visible = true;

            this.tipoBaseGrafico = enTipoBaseGrafico.FASES;
            this.datoGraficoSeleccionado = enTipoDato.VELOCIDAD;

            this.marcarBotonTipoGraficoSeleccionado((Button)sender);
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Pressure bars keep physical phases on and hide the aerial-only filter, leaving only
        /// physical-only or all phases to choose; verFasesAereas keeps its value.
        /// </summary>
        private void btnGrafBarraPres_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            if (!verFasesFisicas)
            {
                verFasesFisicas = true;
            }

            this.btnVerFasesSoloAereas.Visible = false;
            this.btnVerFasesSoloFisicas.Visible = true;
            this.btnVerFasesTodas.Visible = true;

            this.tipoBaseGrafico = enTipoBaseGrafico.FASES;
            this.datoGraficoSeleccionado = enTipoDato.PRESION;

            this.marcarBotonTipoGraficoSeleccionado((Button)sender);
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Switches to thread bars by phase with all three filters available.
        /// </summary>
        private void btnGrafBarraHilo_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.btnVerFasesSoloAereas.Visible = true;
            this.btnVerFasesSoloFisicas.Visible = true;
            this.btnVerFasesTodas.Visible = true;

            this.tipoBaseGrafico = enTipoBaseGrafico.FASES;
            this.datoGraficoSeleccionado = enTipoDato.HILO;

            this.marcarBotonTipoGraficoSeleccionado((Button)sender);
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Switches to time bars by phase with all three filters available.
        /// </summary>
        private void btnGrafBarraTiempo_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.btnVerFasesSoloAereas.Visible = true;
            this.btnVerFasesSoloFisicas.Visible = true;
            this.btnVerFasesTodas.Visible = true;

            this.tipoBaseGrafico = enTipoBaseGrafico.FASES;
            this.datoGraficoSeleccionado = enTipoDato.TIEMPO;

            this.marcarBotonTipoGraficoSeleccionado((Button)sender);
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Maxima are recomputed because the phase count and stacked maxima depend on which groups
        /// are counted.
        /// </summary>
        private void btnVerFasesSoloFisicas_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.verFasesFisicas = true;
            this.verFasesAereas = false;

            /* Forzamos la actualización de los gráficos */
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Shows aerial phases only; recalcularMaximos counts peripheral phases under this same
        /// flag.
        /// </summary>
        private void btnVerFasesSoloAereas_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.verFasesFisicas = false;
            this.verFasesAereas = true;

            /* Forzamos la actualización de los gráficos */
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Restores every phase group and rescales all rows.
        /// </summary>
        private void btnVerFasesTodas_Click(object sender, EventArgs e)
        {
            if (enEspera)
            {
                return;
            }

            this.verFasesFisicas = true;
            this.verFasesAereas = true;

            /* Forzamos la actualización de los gráficos */
            recalcularMaximos();
            ActualizarGraficos();
        }

        /// <summary>
        /// Writes a semicolon-separated CSV with one column per case in listaCasos order and one
        /// line per metric; does nothing when no case is loaded.
        /// </summary>
        private void btnExportarComparados_Click(object sender, EventArgs e)
        {
            if (this.listaCasos.Count > 0)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".csv";
                dialog.Filter = "csv | *" + dialog.DefaultExt;
                // Suggested name is the local time, with a 12-hour hour field, plus the case
                // count, ending in "--3-casos.csv" for three cases.
                dialog.FileName = DateTime.Now.ToString("yyyy-MM-dd--hh-mm-ss") + "--" + this.listaCasos.Count.ToString() + "-casos.csv";
                DialogResult dr = dialog.ShowDialog();

                if (dialog.FileName.Length > 0 && dr == DialogResult.OK)
                {
                    // Overwrites any existing file and writes UTF-8.
                    StreamWriter arch = new StreamWriter(dialog.FileName, false, System.Text.Encoding.UTF8);

                    string titulos = "";
                    // Header reads "Dato;Caso 1;Caso 2;..." numbered by list position, not by case
                    // id.
                    for (int i = 1; i <= this.listaCasos.Count; i++)
                    {
                        titulos += ";Caso " + i.ToString();
                    }
                    arch.WriteLine("Dato" + titulos);

                    string lhf = "", lht = "", lhp = "", lhTotal = "";
                    string vh = "", vha = "", vhp = "", vhTotal = "", vhMax = "";
                    string tf = "", tt = "", tp = "", tTotal = "";
                    string pf = "", pMax = "" ;

                    // Each value is followed by a semicolon, so every data line ends with a
                    // trailing separator while the header does not.
                    for (int i = 0; i < this.listaCasos.Count; i++)
                    {
                        lhf += Formato.distanciaParaMostrar(this.listaCasos[i].Grafo.Informacion.longitudTotalHilosFisicos) + ";";
                        lht += Formato.distanciaParaMostrar(this.listaCasos[i].Grafo.Informacion.longitudTotalHilosAereos) + ";";
                        lhp += Formato.distanciaParaMostrar(this.listaCasos[i].Grafo.Informacion.longitudTotalHilosPerifericos) + ";";
                        // The three lengths are summed raw before formatting, so the total does
                        // not carry rounding from the displayed parts.
                        double tmpLongTotalHilos = this.listaCasos[i].Grafo.Informacion.longitudTotalHilosFisicos + this.listaCasos[i].Grafo.Informacion.longitudTotalHilosAereos + this.listaCasos[i].Grafo.Informacion.longitudTotalHilosPerifericos;
                        lhTotal += Formato.distanciaParaMostrar(tmpLongTotalHilos) + ";";

                        vh += Formato.velocidadParaMostrar(this.listaCasos[i].Grafo.Informacion.velocidadPromedioHilosFisicos) + ";";
                        vha += Formato.velocidadParaMostrar(this.listaCasos[i].Grafo.Informacion.velocidadPromedioHilosAereos) + ";";
                        vhp += Formato.velocidadParaMostrar(this.listaCasos[i].Grafo.Informacion.velocidadPromedioHilosPerifericos) + ";";
                        vhTotal += Formato.velocidadParaMostrar(this.listaCasos[i].Grafo.Informacion.velocidadPromedioTotal) + ";";
                        vhMax += Formato.velocidadParaMostrar(this.listaCasos[i].Grafo.Informacion.velocidadMaxima) + ";";

                        tf += Formato.tiempoParaMostrar(this.listaCasos[i].Grafo.Informacion.duracionTotalHilosFisicos) + ";";
                        tt += Formato.tiempoParaMostrar(this.listaCasos[i].Grafo.Informacion.duracionTotalHilosAereos) + ";";
                        tp += Formato.tiempoParaMostrar(this.listaCasos[i].Grafo.Informacion.duracionTotalHilosPerifericos) + ";";
                        tTotal += Formato.tiempoParaMostrar(this.listaCasos[i].Grafo.Informacion.duracionTotal) + ";";

                        pf += Formato.presionParaMostrar(this.listaCasos[i].Grafo.Informacion.presionPromedioHilosFisicos) + ";";
                        pMax += Formato.presionParaMostrar(this.listaCasos[i].Grafo.Informacion.presionMaxima) + ";";
                    }

                    arch.WriteLine("Longitud total de hilo - Fases físicas;" + lhf);
                    arch.WriteLine("Longitud total de hilo - Fases aéreas;" + lht);
                    arch.WriteLine("Longitud total de hilo - Fases periféricas;" + lhp);
                    arch.WriteLine("Longitud total de hilo - Total general;" + lhTotal);

                    arch.WriteLine("Índice de velocidad - Fases físicas;" + vh);
                    arch.WriteLine("Índice de velocidad - Fases aéreas;" + vha);
                    arch.WriteLine("Índice de velocidad - Fases periféricas;" + vhp);
                    arch.WriteLine("Índice de velocidad - Promedio general;" + vhTotal);
                    arch.WriteLine("Índice de velocidad - Punto máximo;" + vhMax);

                    arch.WriteLine("Tiempo total - Fases físicas;" + tf);
                    arch.WriteLine("Tiempo total - Fases aéreas;" + tt);
                    arch.WriteLine("Tiempo total - Fases periféricas;" + tp);
                    arch.WriteLine("Tiempo total - Total general;" + tTotal);

                    arch.WriteLine("Presión - Fases físicas;" + pf);
                    arch.WriteLine("Presión - Punto máximo;" + pMax);

                    // Closing flushes the buffered text to disk before the completion message
                    // appears.
                    arch.Close();

                    MessageBox.Show(Resource1.ResourceManager.GetString("msgExportacionTerminada", cultureInfo), "e-graphing");
                }
            }
        }
    }
}
