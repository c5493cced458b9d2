using System.Windows.Forms;
namespace egraphing
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;


    using System.Xml.Serialization;

    
    using src;
    
    public partial class egraphing : src.FormBase
    {
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(egraphing));
            this.panReprod = new System.Windows.Forms.Panel();
            this.txtDEV_Variables = new System.Windows.Forms.TextBox();
            this.panEscritura = new System.Windows.Forms.Panel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsAbrir = new System.Windows.Forms.ToolStripButton();
            this.tsRecargar = new System.Windows.Forms.ToolStripButton();
            this.tsGuardar = new System.Windows.Forms.ToolStripButton();
            this.tsExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.informeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExportarImagenSoloGrafo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExportarImagenPantallaCompleta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExportarTabla = new System.Windows.Forms.ToolStripMenuItem();
            this.tsImportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsVerCurvas = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsVer_Presion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsVer_Velocidad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCapturar = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsCaptura_Basica = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCaptura_Especial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsComparar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsIdioma = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsEspanol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRussian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAyuda = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsManualDeUso = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAcercaDe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDEV = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsDEV_ExpTrazos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDEV_MostrarDatosCaptura = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDEV_MostrarResumenCaptura = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDEV_MostrarVariables = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSalir = new System.Windows.Forms.ToolStripButton();
            this.tsManualDeUsoImp = new System.Windows.Forms.ToolStripMenuItem();
            this.panGraficoVelPres = new System.Windows.Forms.Panel();
            this.panAcercaDe = new System.Windows.Forms.Panel();
            this.picLogoEGraphing = new System.Windows.Forms.PictureBox();
            this.btnAcercaDeOK = new System.Windows.Forms.Button();
            this.lblFechaSoftware = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtCA_Edad = new System.Windows.Forms.TextBox();
            this.txtCA_Informe = new System.Windows.Forms.TextBox();
            this.tabSolapas = new System.Windows.Forms.TabControl();
            this.tcIdentificacion = new System.Windows.Forms.TabPage();
            this.dtpFechaActual = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaNacimiento = new System.Windows.Forms.DateTimePicker();
            this.lblCA_FecNac = new System.Windows.Forms.Label();
            this.txtCA_Caso = new System.Windows.Forms.TextBox();
            this.txtCA_NroInstitucion = new System.Windows.Forms.TextBox();
            this.txtCA_Nombre = new System.Windows.Forms.TextBox();
            this.lblCA_FecActual = new System.Windows.Forms.Label();
            this.lblCA_Edad = new System.Windows.Forms.Label();
            this.lblCA_Informe = new System.Windows.Forms.Label();
            this.lblCA_Caso = new System.Windows.Forms.Label();
            this.lblCA_Institucion = new System.Windows.Forms.Label();
            this.lblCA_Nombre = new System.Windows.Forms.Label();
            this.tcFases = new System.Windows.Forms.TabPage();
            this.lblTotales = new System.Windows.Forms.Label();
            this.lvTotalFases = new System.Windows.Forms.ListView();
            this.lvFases = new System.Windows.Forms.ListView();
            this.tcReproduccion = new System.Windows.Forms.TabPage();
            this.gbRecorte = new System.Windows.Forms.GroupBox();
            this.btnGuardarRecorte = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOrdenInicioRecorte = new System.Windows.Forms.Label();
            this.lblOrdenFinRecorte = new System.Windows.Forms.Label();
            this.btnRecorteFin = new System.Windows.Forms.Button();
            this.btnRecorteInicio = new System.Windows.Forms.Button();
            this.grpRE_Datos = new System.Windows.Forms.GroupBox();
            this.lblRE_ValOrden = new System.Windows.Forms.Label();
            this.lblRE_Orden = new System.Windows.Forms.Label();
            this.lblRE_ValPresion = new System.Windows.Forms.Label();
            this.lblRE_ValTiempo = new System.Windows.Forms.Label();
            this.lblRE_Tiempo = new System.Windows.Forms.Label();
            this.lblRE_Presion = new System.Windows.Forms.Label();
            this.grpRE_Control = new System.Windows.Forms.GroupBox();
            this.btnRE_Comienzo = new System.Windows.Forms.Button();
            this.btnRE_RepInstant = new System.Windows.Forms.Button();
            this.btnRE_Reproducir = new System.Windows.Forms.Button();
            this.btnRE_Avanzar = new System.Windows.Forms.Button();
            this.btnRE_Pausa = new System.Windows.Forms.Button();
            this.btnRE_Retroceder = new System.Windows.Forms.Button();
            this.grpRE_VelocidadReprod = new System.Windows.Forms.GroupBox();
            this.lblRE_Vel_Acelerado = new System.Windows.Forms.Label();
            this.lblRE_Vel_Lento = new System.Windows.Forms.Label();
            this.lblRE_Vel_Normal = new System.Windows.Forms.Label();
            this.slideVelocidad = new System.Windows.Forms.TrackBar();
            this.tcAnalisis = new System.Windows.Forms.TabPage();
            this.lblIntervaloAceleracion = new System.Windows.Forms.Label();
            this.nudIntervaloAceleracion = new System.Windows.Forms.NumericUpDown();
            this.grpAN_Ver = new System.Windows.Forms.GroupBox();
            this.btnAN_SoloFisico = new System.Windows.Forms.Button();
            this.btnAN_SoloAereo = new System.Windows.Forms.Button();
            this.grpAN_CalcArea = new System.Windows.Forms.GroupBox();
            this.btnAN_AreaRect = new System.Windows.Forms.Button();
            this.btnAN_AreaCruz = new System.Windows.Forms.Button();
            this.btnAN_AreaX4 = new System.Windows.Forms.Button();
            this.btnAN_AreaX3 = new System.Windows.Forms.Button();
            this.btnAN_AreaX2 = new System.Windows.Forms.Button();
            this.btnAN_Area = new System.Windows.Forms.Button();
            this.btnAceleracion = new System.Windows.Forms.Button();
            this.btnGraficos = new System.Windows.Forms.Button();
            this.btnAN_Zoom = new System.Windows.Forms.Button();
            this.btnAN_Wittgenstein = new System.Windows.Forms.Button();
            this.btnAN_Limpiar = new System.Windows.Forms.Button();
            this.btnAN_Regla = new System.Windows.Forms.Button();
            this.btnAN_MedGrados = new System.Windows.Forms.Button();
            this.txtDEV_Output = new System.Windows.Forms.TextBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.panReprod.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.panAcercaDe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoEGraphing)).BeginInit();
            this.tabSolapas.SuspendLayout();
            this.tcIdentificacion.SuspendLayout();
            this.tcFases.SuspendLayout();
            this.tcReproduccion.SuspendLayout();
            this.gbRecorte.SuspendLayout();
            this.grpRE_Datos.SuspendLayout();
            this.grpRE_Control.SuspendLayout();
            this.grpRE_VelocidadReprod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideVelocidad)).BeginInit();
            this.tcAnalisis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloAceleracion)).BeginInit();
            this.grpAN_Ver.SuspendLayout();
            this.grpAN_CalcArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // panReprod
            // 
            this.panReprod.BackColor = System.Drawing.Color.White;
            this.panReprod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panReprod.Controls.Add(this.txtDEV_Variables);
            this.panReprod.Location = new System.Drawing.Point(MARGEN_CONTROLES, 40);
            this.panReprod.Name = "panReprod";
            this.panReprod.Size = new System.Drawing.Size(578, 350);
            this.panReprod.TabIndex = 14;
            this.panReprod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseClick);
            this.panReprod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseDown);
            this.panReprod.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseMove);
            this.panReprod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseUp);
            // 
            // txtDEV_Variables
            // 
            this.txtDEV_Variables.Location = new System.Drawing.Point(68, 72);
            this.txtDEV_Variables.Multiline = true;
            this.txtDEV_Variables.Name = "txtDEV_Variables";
            this.txtDEV_Variables.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDEV_Variables.Size = new System.Drawing.Size(417, 357);
            this.txtDEV_Variables.TabIndex = 31;
            this.txtDEV_Variables.Visible = false;
            // 
            // panEscritura
            // 
            this.panEscritura.AutoSize = true;
            this.panEscritura.BackColor = System.Drawing.Color.White;
            this.panEscritura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panEscritura.Location = new System.Drawing.Point(41, 396);
            this.panEscritura.Name = "panEscritura";
            this.panEscritura.Size = new System.Drawing.Size(226, 86);
            this.panEscritura.TabIndex = 29;
            this.panEscritura.Visible = false;
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsMenu.Font = new System.Drawing.Font("Segoe UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAbrir,
            this.tsRecargar,
            this.tsGuardar,
            this.tsExportar,
            this.tsImportar,
            this.toolStripSeparator4,
            this.tsVerCurvas,
            this.toolStripSeparator1,
            this.tsCapturar,
            this.toolStripSeparator3,
            this.tsComparar,
            this.toolStripSeparator2,
            this.tsIdioma,
            this.tsAyuda,
            this.tsDEV,
            this.tsSalir});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(977, 31);
            this.tsMenu.TabIndex = 18;
            // 
            // tsAbrir
            // 
            this.tsAbrir.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsAbrir.Image = ((System.Drawing.Image)(resources.GetObject("tsAbrir.Image")));
            this.tsAbrir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAbrir.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.tsAbrir.Name = "tsAbrir";
            this.tsAbrir.Size = new System.Drawing.Size(61, 28);
            this.tsAbrir.Text = "Abrir";
            this.tsAbrir.Click += new System.EventHandler(this.tsAbrir_Click);
            // 
            // tsRecargar
            // 
            this.tsRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsRecargar.Image")));
            this.tsRecargar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRecargar.Name = "tsRecargar";
            this.tsRecargar.Size = new System.Drawing.Size(80, 28);
            this.tsRecargar.Text = "Recargar";
            this.tsRecargar.Click += new System.EventHandler(this.tsRecargar_Click);
            // 
            // tsGuardar
            // 
            this.tsGuardar.Image = ((System.Drawing.Image)(resources.GetObject("tsGuardar.Image")));
            this.tsGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsGuardar.Name = "tsGuardar";
            this.tsGuardar.Size = new System.Drawing.Size(77, 28);
            this.tsGuardar.Text = "Guardar";
            this.tsGuardar.Click += new System.EventHandler(this.tsGuardar_Click);
            // 
            // tsExportar
            // 
            this.tsExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informeToolStripMenuItem,
            this.imagenToolStripMenuItem,
            this.tsExportarTabla});
            this.tsExportar.Image = ((System.Drawing.Image)(resources.GetObject("tsExportar.Image")));
            this.tsExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExportar.Name = "tsExportar";
            this.tsExportar.Size = new System.Drawing.Size(87, 28);
            this.tsExportar.Text = "Exportar";
            // 
            // informeToolStripMenuItem
            // 
            this.informeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("informeToolStripMenuItem.Image")));
            this.informeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.informeToolStripMenuItem.Name = "informeToolStripMenuItem";
            this.informeToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            this.informeToolStripMenuItem.Text = "Informe";
            this.informeToolStripMenuItem.Click += new System.EventHandler(this.informeToolStripMenuItem_Click);
            // 
            // imagenToolStripMenuItem
            // 
            this.imagenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsExportarImagenSoloGrafo,
            this.tsExportarImagenPantallaCompleta});
            this.imagenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imagenToolStripMenuItem.Image")));
            this.imagenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.imagenToolStripMenuItem.Name = "imagenToolStripMenuItem";
            this.imagenToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            this.imagenToolStripMenuItem.Text = "Imagen";
            // 
            // tsExportarImagenSoloGrafo
            // 
            this.tsExportarImagenSoloGrafo.Name = "tsExportarImagenSoloGrafo";
            this.tsExportarImagenSoloGrafo.Size = new System.Drawing.Size(167, 22);
            this.tsExportarImagenSoloGrafo.Text = "Solo grafo";
            this.tsExportarImagenSoloGrafo.Click += new System.EventHandler(this.soloGrafoToolStripMenuItem_Click);
            // 
            // tsExportarImagenPantallaCompleta
            // 
            this.tsExportarImagenPantallaCompleta.Name = "tsExportarImagenPantallaCompleta";
            this.tsExportarImagenPantallaCompleta.Size = new System.Drawing.Size(167, 22);
            this.tsExportarImagenPantallaCompleta.Text = "Pantalla completa";
            this.tsExportarImagenPantallaCompleta.Click += new System.EventHandler(this.tsExportarImagenPantallaCompleta_Click);
            // 
            // tsExportarTabla
            // 
            this.tsExportarTabla.Image = ((System.Drawing.Image)(resources.GetObject("tsExportarTabla.Image")));
            this.tsExportarTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsExportarTabla.Name = "tsExportarTabla";
            this.tsExportarTabla.Size = new System.Drawing.Size(157, 30);
            this.tsExportarTabla.Text = "Tabla de datos";
            this.tsExportarTabla.Click += new System.EventHandler(this.datosCSVToolStripMenuItem_Click);
            // 
            // tsImportar
            // 
            this.tsImportar.Image = ((System.Drawing.Image)(resources.GetObject("tsImportar.Image")));
            this.tsImportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImportar.Name = "tsImportar";
            this.tsImportar.Size = new System.Drawing.Size(80, 28);
            this.tsImportar.Text = "Importar";
            this.tsImportar.Click += new System.EventHandler(this.tsImportar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // tsVerCurvas
            // 
            this.tsVerCurvas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsVer_Presion,
            this.tsVer_Velocidad});
            this.tsVerCurvas.Image = ((System.Drawing.Image)(resources.GetObject("tsVerCurvas.Image")));
            this.tsVerCurvas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerCurvas.Name = "tsVerCurvas";
            this.tsVerCurvas.Size = new System.Drawing.Size(88, 28);
            this.tsVerCurvas.Text = "Ver curvas";
            // 
            // tsVer_Presion
            // 
            this.tsVer_Presion.Checked = true;
            this.tsVer_Presion.CheckOnClick = true;
            this.tsVer_Presion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsVer_Presion.Name = "tsVer_Presion";
            this.tsVer_Presion.Size = new System.Drawing.Size(124, 22);
            this.tsVer_Presion.Text = "Presión";
            // 
            // tsVer_Velocidad
            // 
            this.tsVer_Velocidad.Checked = true;
            this.tsVer_Velocidad.CheckOnClick = true;
            this.tsVer_Velocidad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsVer_Velocidad.Name = "tsVer_Velocidad";
            this.tsVer_Velocidad.Size = new System.Drawing.Size(124, 22);
            this.tsVer_Velocidad.Text = "Velocidad";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // tsCapturar
            // 
            this.tsCapturar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCaptura_Basica,
            this.tsCaptura_Especial});
            this.tsCapturar.Image = ((System.Drawing.Image)(resources.GetObject("tsCapturar.Image")));
            this.tsCapturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCapturar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCapturar.Name = "tsCapturar";
            this.tsCapturar.Size = new System.Drawing.Size(118, 28);
            this.tsCapturar.Text = "Tomar captura";
            // 
            // tsCaptura_Basica
            // 
            this.tsCaptura_Basica.Name = "tsCaptura_Basica";
            this.tsCaptura_Basica.Size = new System.Drawing.Size(124, 22);
            this.tsCaptura_Basica.Text = "Básica";
            this.tsCaptura_Basica.Click += new System.EventHandler(this.tsCaptura_Basica_Click);
            // 
            // tsCaptura_Especial
            // 
            this.tsCaptura_Especial.Name = "tsCaptura_Especial";
            this.tsCaptura_Especial.Size = new System.Drawing.Size(124, 22);
            this.tsCaptura_Especial.Text = "Especial...";
            this.tsCaptura_Especial.Click += new System.EventHandler(this.tsCaptura_Especial_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // tsComparar
            // 
            this.tsComparar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsComparar.Image = ((System.Drawing.Image)(resources.GetObject("tsComparar.Image")));
            this.tsComparar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsComparar.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.tsComparar.Name = "tsComparar";
            this.tsComparar.Size = new System.Drawing.Size(86, 28);
            this.tsComparar.Text = "Comparar";
            this.tsComparar.Click += new System.EventHandler(this.tsComparar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // tsIdioma
            // 
            this.tsIdioma.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEspanol,
            this.tsRussian});
            this.tsIdioma.Image = global::egraphing.Properties.Resources.speach;
            this.tsIdioma.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsIdioma.Name = "tsIdioma";
            this.tsIdioma.Size = new System.Drawing.Size(72, 28);
            this.tsIdioma.Text = "Idioma";
            // 
            // tsEspanol
            // 
            this.tsEspanol.Name = "tsEspanol";
            this.tsEspanol.Size = new System.Drawing.Size(115, 22);
            this.tsEspanol.Text = "Español";
            this.tsEspanol.Click += new System.EventHandler(this.tsEspanol_Click);
            // 
            // tsRussian
            // 
            this.tsRussian.Name = "tsRussian";
            this.tsRussian.Size = new System.Drawing.Size(115, 22);
            this.tsRussian.Text = "Russian";
            this.tsRussian.Click += new System.EventHandler(this.tsRussian_Click);
            // 
            // tsAyuda
            // 
            this.tsAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsManualDeUso,
            this.tsAcercaDe});
            this.tsAyuda.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsAyuda.Image = ((System.Drawing.Image)(resources.GetObject("tsAyuda.Image")));
            this.tsAyuda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAyuda.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.tsAyuda.Name = "tsAyuda";
            this.tsAyuda.Size = new System.Drawing.Size(78, 28);
            this.tsAyuda.Text = "Ayuda";
            // 
            // tsManualDeUso
            // 
            this.tsManualDeUso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsManualDeUso.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsManualDeUso.Name = "tsManualDeUso";
            this.tsManualDeUso.Size = new System.Drawing.Size(152, 22);
            this.tsManualDeUso.Text = "Manual de Uso";
            this.tsManualDeUso.Click += new System.EventHandler(this.tsManualUso_Click);
            // 
            // tsAcercaDe
            // 
            this.tsAcercaDe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsAcercaDe.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsAcercaDe.Name = "tsAcercaDe";
            this.tsAcercaDe.Size = new System.Drawing.Size(152, 22);
            this.tsAcercaDe.Text = "Acerca De";
            this.tsAcercaDe.Click += new System.EventHandler(this.tsAcercaDe_Click);
            // 
            // tsDEV
            // 
            this.tsDEV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDEV_ExpTrazos,
            this.tsDEV_MostrarDatosCaptura,
            this.tsDEV_MostrarResumenCaptura,
            this.tsDEV_MostrarVariables});
            this.tsDEV.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsDEV.Image = ((System.Drawing.Image)(resources.GetObject("tsDEV.Image")));
            this.tsDEV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDEV.Name = "tsDEV";
            this.tsDEV.Size = new System.Drawing.Size(57, 28);
            this.tsDEV.Text = "DEV";
            this.tsDEV.Visible = false;
            // 
            // tsDEV_ExpTrazos
            // 
            this.tsDEV_ExpTrazos.Name = "tsDEV_ExpTrazos";
            this.tsDEV_ExpTrazos.Size = new System.Drawing.Size(204, 22);
            this.tsDEV_ExpTrazos.Text = "Exportar trazos a CSV";
            this.tsDEV_ExpTrazos.Click += new System.EventHandler(this.tsDEV_ExpTrazos_Click);
            // 
            // tsDEV_MostrarDatosCaptura
            // 
            this.tsDEV_MostrarDatosCaptura.CheckOnClick = true;
            this.tsDEV_MostrarDatosCaptura.Name = "tsDEV_MostrarDatosCaptura";
            this.tsDEV_MostrarDatosCaptura.Size = new System.Drawing.Size(204, 22);
            this.tsDEV_MostrarDatosCaptura.Text = "Mostrar datos captura";
            // 
            // tsDEV_MostrarResumenCaptura
            // 
            this.tsDEV_MostrarResumenCaptura.CheckOnClick = true;
            this.tsDEV_MostrarResumenCaptura.Name = "tsDEV_MostrarResumenCaptura";
            this.tsDEV_MostrarResumenCaptura.Size = new System.Drawing.Size(204, 22);
            this.tsDEV_MostrarResumenCaptura.Text = "Mostrar resumen captura";
            // 
            // tsDEV_MostrarVariables
            // 
            this.tsDEV_MostrarVariables.CheckOnClick = true;
            this.tsDEV_MostrarVariables.Name = "tsDEV_MostrarVariables";
            this.tsDEV_MostrarVariables.Size = new System.Drawing.Size(204, 22);
            this.tsDEV_MostrarVariables.Text = "Mostrar variables";
            this.tsDEV_MostrarVariables.Click += new System.EventHandler(this.tsDEV_MostrarVariables_Click);
            // 
            // tsSalir
            // 
            this.tsSalir.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tsSalir.Image = ((System.Drawing.Image)(resources.GetObject("tsSalir.Image")));
            this.tsSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsSalir.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.tsSalir.Name = "tsSalir";
            this.tsSalir.Size = new System.Drawing.Size(57, 28);
            this.tsSalir.Text = "Salir";
            this.tsSalir.Click += new System.EventHandler(this.tsSalir_Click);
            // 
            // tsManualDeUsoImp
            // 
            this.tsManualDeUsoImp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tsManualDeUsoImp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsManualDeUsoImp.Name = "tsManualDeUsoImp";
            this.tsManualDeUsoImp.Size = new System.Drawing.Size(264, 22);
            this.tsManualDeUsoImp.Text = "Manual de Uso (Versión Imprimible)";
            // 
            // panGraficoVelPres
            // 
            this.panGraficoVelPres.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panGraficoVelPres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGraficoVelPres.Location = new System.Drawing.Point(MARGEN_CONTROLES, 413);
            this.panGraficoVelPres.Name = "panGraficoVelPres";
            this.panGraficoVelPres.Size = new System.Drawing.Size(953, 80);
            this.panGraficoVelPres.TabIndex = 21;
            this.panGraficoVelPres.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panGraficoVelPres_MouseClick);
            // 
            // panAcercaDe
            // 
            this.panAcercaDe.BackColor = System.Drawing.Color.White;
            this.panAcercaDe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAcercaDe.Controls.Add(this.picLogoEGraphing);
            this.panAcercaDe.Controls.Add(this.btnAcercaDeOK);
            this.panAcercaDe.Controls.Add(this.lblFechaSoftware);
            this.panAcercaDe.Controls.Add(this.lblCopyright);
            this.panAcercaDe.Controls.Add(this.lblVersion);
            this.panAcercaDe.Location = new System.Drawing.Point(235, 138);
            this.panAcercaDe.Name = "panAcercaDe";
            this.panAcercaDe.Size = new System.Drawing.Size(371, 241);
            this.panAcercaDe.TabIndex = 23;
            // 
            // picLogoEGraphing
            // 
            this.picLogoEGraphing.ImageLocation = "e-graphing.jpg";
            this.picLogoEGraphing.Location = new System.Drawing.Point(53, 8);
            this.picLogoEGraphing.Name = "picLogoEGraphing";
            this.picLogoEGraphing.Size = new System.Drawing.Size(281, 91);
            this.picLogoEGraphing.TabIndex = 6;
            this.picLogoEGraphing.TabStop = false;
            // 
            // btnAcercaDeOK
            // 
            this.btnAcercaDeOK.Location = new System.Drawing.Point(268, 195);
            this.btnAcercaDeOK.Name = "btnAcercaDeOK";
            this.btnAcercaDeOK.Size = new System.Drawing.Size(87, 32);
            this.btnAcercaDeOK.TabIndex = 5;
            this.btnAcercaDeOK.Text = "Ok";
            this.btnAcercaDeOK.UseVisualStyleBackColor = true;
            this.btnAcercaDeOK.Click += new System.EventHandler(this.btnAcercaDeOk_Click);
            // 
            // lblFechaSoftware
            // 
            this.lblFechaSoftware.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaSoftware.Location = new System.Drawing.Point(23, 203);
            this.lblFechaSoftware.Name = "lblFechaSoftware";
            this.lblFechaSoftware.Size = new System.Drawing.Size(224, 20);
            this.lblFechaSoftware.TabIndex = 4;
            this.lblFechaSoftware.Text = "2010 - Buenos Aires - Argentina";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(55, 124);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(254, 56);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = "El Software es un desarrollo de     Laura Benítez    info@softdev.example";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(53, 103);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 21);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Versión...";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCA_Edad
            // 
            this.txtCA_Edad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCA_Edad.Enabled = false;
            this.txtCA_Edad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_Edad.Location = new System.Drawing.Point(254, 146);
            this.txtCA_Edad.Name = "txtCA_Edad";
            this.txtCA_Edad.Size = new System.Drawing.Size(101, 15);
            this.txtCA_Edad.TabIndex = 5;
            this.txtCA_Edad.TabStop = false;
            this.txtCA_Edad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCA_Informe
            // 
            this.txtCA_Informe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtCA_Informe.Location = new System.Drawing.Point(6, 242);
            this.txtCA_Informe.Multiline = true;
            this.txtCA_Informe.Name = "txtCA_Informe";
            this.txtCA_Informe.Size = new System.Drawing.Size(349, 72);
            this.txtCA_Informe.TabIndex = 6;
            // 
            // tabSolapas
            // 
            this.tabSolapas.Controls.Add(this.tcIdentificacion);
            this.tabSolapas.Controls.Add(this.tcFases);
            this.tabSolapas.Controls.Add(this.tcReproduccion);
            this.tabSolapas.Controls.Add(this.tcAnalisis);
            this.tabSolapas.Location = new System.Drawing.Point(596, 40);
            this.tabSolapas.Name = "tabSolapas";
            this.tabSolapas.SelectedIndex = 0;
            this.tabSolapas.Size = new System.Drawing.Size(369, 350);
            this.tabSolapas.TabIndex = 26;
            this.tabSolapas.Visible = false;
            this.tabSolapas.SelectedIndexChanged += new System.EventHandler(this.tc_SelectedIndexChanged);
            // 
            // tcIdentificacion
            // 
            this.tcIdentificacion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcIdentificacion.Controls.Add(this.dtpFechaActual);
            this.tcIdentificacion.Controls.Add(this.dtpFechaNacimiento);
            this.tcIdentificacion.Controls.Add(this.lblCA_FecNac);
            this.tcIdentificacion.Controls.Add(this.txtCA_Informe);
            this.tcIdentificacion.Controls.Add(this.txtCA_Caso);
            this.tcIdentificacion.Controls.Add(this.txtCA_NroInstitucion);
            this.tcIdentificacion.Controls.Add(this.txtCA_Edad);
            this.tcIdentificacion.Controls.Add(this.txtCA_Nombre);
            this.tcIdentificacion.Controls.Add(this.lblCA_FecActual);
            this.tcIdentificacion.Controls.Add(this.lblCA_Edad);
            this.tcIdentificacion.Controls.Add(this.lblCA_Informe);
            this.tcIdentificacion.Controls.Add(this.lblCA_Caso);
            this.tcIdentificacion.Controls.Add(this.lblCA_Institucion);
            this.tcIdentificacion.Controls.Add(this.lblCA_Nombre);
            this.tcIdentificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcIdentificacion.Location = new System.Drawing.Point(4, 25);
            this.tcIdentificacion.Name = "tcIdentificacion";
            this.tcIdentificacion.Padding = new System.Windows.Forms.Padding(3);
            this.tcIdentificacion.Size = new System.Drawing.Size(361, 321);
            this.tcIdentificacion.TabIndex = 3;
            this.tcIdentificacion.Text = "Caso";
            // 
            // dtpFechaActual
            // 
            this.dtpFechaActual.CustomFormat = "dd/MM/yyyy";
            this.dtpFechaActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpFechaActual.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaActual.Location = new System.Drawing.Point(111, 118);
            this.dtpFechaActual.MinDate = new System.DateTime(2018, 12, 1, 0, 0, 0, 0);
            this.dtpFechaActual.Name = "dtpFechaActual";
            this.dtpFechaActual.Size = new System.Drawing.Size(86, 22);
            this.dtpFechaActual.TabIndex = 3;
            this.dtpFechaActual.ValueChanged += new System.EventHandler(this.dtpFechaActual_ValueChanged);
            // 
            // dtpFechaNacimiento
            // 
            this.dtpFechaNacimiento.CustomFormat = "dd/MM/yyyy";
            this.dtpFechaNacimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpFechaNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaNacimiento.Location = new System.Drawing.Point(110, 144);
            this.dtpFechaNacimiento.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFechaNacimiento.Name = "dtpFechaNacimiento";
            this.dtpFechaNacimiento.Size = new System.Drawing.Size(87, 22);
            this.dtpFechaNacimiento.TabIndex = 4;
            this.dtpFechaNacimiento.ValueChanged += new System.EventHandler(this.dtpFechaNacimiento_ValueChanged);
            // 
            // lblCA_FecNac
            // 
            this.lblCA_FecNac.AutoSize = true;
            this.lblCA_FecNac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_FecNac.Location = new System.Drawing.Point(6, 146);
            this.lblCA_FecNac.Name = "lblCA_FecNac";
            this.lblCA_FecNac.Size = new System.Drawing.Size(83, 15);
            this.lblCA_FecNac.TabIndex = 13;
            this.lblCA_FecNac.Text = "Fecha Nacim.";
            // 
            // txtCA_Caso
            // 
            this.txtCA_Caso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_Caso.Location = new System.Drawing.Point(6, 194);
            this.txtCA_Caso.MaxLength = 40;
            this.txtCA_Caso.Name = "txtCA_Caso";
            this.txtCA_Caso.Size = new System.Drawing.Size(349, 22);
            this.txtCA_Caso.TabIndex = 5;
            // 
            // txtCA_NroInstitucion
            // 
            this.txtCA_NroInstitucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_NroInstitucion.Location = new System.Drawing.Point(6, 79);
            this.txtCA_NroInstitucion.Name = "txtCA_NroInstitucion";
            this.txtCA_NroInstitucion.Size = new System.Drawing.Size(349, 22);
            this.txtCA_NroInstitucion.TabIndex = 2;
            // 
            // txtCA_Nombre
            // 
            this.txtCA_Nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_Nombre.Location = new System.Drawing.Point(6, 26);
            this.txtCA_Nombre.Name = "txtCA_Nombre";
            this.txtCA_Nombre.Size = new System.Drawing.Size(349, 22);
            this.txtCA_Nombre.TabIndex = 1;
            // 
            // lblCA_FecActual
            // 
            this.lblCA_FecActual.AutoSize = true;
            this.lblCA_FecActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_FecActual.Location = new System.Drawing.Point(6, 118);
            this.lblCA_FecActual.Name = "lblCA_FecActual";
            this.lblCA_FecActual.Size = new System.Drawing.Size(77, 15);
            this.lblCA_FecActual.TabIndex = 9;
            this.lblCA_FecActual.Text = "Fecha Actual";
            // 
            // lblCA_Edad
            // 
            this.lblCA_Edad.AutoSize = true;
            this.lblCA_Edad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_Edad.Location = new System.Drawing.Point(210, 146);
            this.lblCA_Edad.Name = "lblCA_Edad";
            this.lblCA_Edad.Size = new System.Drawing.Size(36, 15);
            this.lblCA_Edad.TabIndex = 8;
            this.lblCA_Edad.Text = "Edad";
            // 
            // lblCA_Informe
            // 
            this.lblCA_Informe.AutoSize = true;
            this.lblCA_Informe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_Informe.Location = new System.Drawing.Point(6, 223);
            this.lblCA_Informe.Name = "lblCA_Informe";
            this.lblCA_Informe.Size = new System.Drawing.Size(191, 15);
            this.lblCA_Informe.TabIndex = 7;
            this.lblCA_Informe.Text = "Informe (hasta 32.000 caracteres)";
            // 
            // lblCA_Caso
            // 
            this.lblCA_Caso.AutoSize = true;
            this.lblCA_Caso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_Caso.Location = new System.Drawing.Point(6, 174);
            this.lblCA_Caso.Name = "lblCA_Caso";
            this.lblCA_Caso.Size = new System.Drawing.Size(153, 15);
            this.lblCA_Caso.TabIndex = 7;
            this.lblCA_Caso.Text = "Caso (hasta 40 caracteres)";
            // 
            // lblCA_Institucion
            // 
            this.lblCA_Institucion.AutoSize = true;
            this.lblCA_Institucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_Institucion.Location = new System.Drawing.Point(6, 59);
            this.lblCA_Institucion.Name = "lblCA_Institucion";
            this.lblCA_Institucion.Size = new System.Drawing.Size(85, 15);
            this.lblCA_Institucion.TabIndex = 6;
            this.lblCA_Institucion.Text = "Institución - Nº";
            // 
            // lblCA_Nombre
            // 
            this.lblCA_Nombre.AutoSize = true;
            this.lblCA_Nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCA_Nombre.Location = new System.Drawing.Point(6, 6);
            this.lblCA_Nombre.Name = "lblCA_Nombre";
            this.lblCA_Nombre.Size = new System.Drawing.Size(52, 15);
            this.lblCA_Nombre.TabIndex = 5;
            this.lblCA_Nombre.Text = "Nombre";
            // 
            // tcFases
            // 
            this.tcFases.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcFases.Controls.Add(this.lblTotales);
            this.tcFases.Controls.Add(this.lvTotalFases);
            this.tcFases.Controls.Add(this.lvFases);
            this.tcFases.Location = new System.Drawing.Point(4, 25);
            this.tcFases.Name = "tcFases";
            this.tcFases.Padding = new System.Windows.Forms.Padding(3);
            this.tcFases.Size = new System.Drawing.Size(361, 321);
            this.tcFases.TabIndex = 0;
            this.tcFases.Text = "Fases";
            // 
            // lblTotales
            // 
            this.lblTotales.AutoSize = true;
            this.lblTotales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotales.Location = new System.Drawing.Point(3, 204);
            this.lblTotales.Name = "lblTotales";
            this.lblTotales.Size = new System.Drawing.Size(134, 15);
            this.lblTotales.TabIndex = 34;
            this.lblTotales.Text = "Totales por tipo de fase";
            // 
            // lvTotalFases
            // 
            this.lvTotalFases.AllowColumnReorder = true;
            this.lvTotalFases.BackColor = System.Drawing.Color.White;
            this.lvTotalFases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTotalFases.HideSelection = false;
            this.lvTotalFases.Location = new System.Drawing.Point(6, 223);
            this.lvTotalFases.MultiSelect = false;
            this.lvTotalFases.Name = "lvTotalFases";
            this.lvTotalFases.Size = new System.Drawing.Size(349, 95);
            this.lvTotalFases.TabIndex = 23;
            this.lvTotalFases.UseCompatibleStateImageBehavior = false;
            // 
            // lvFases
            // 
            this.lvFases.BackColor = System.Drawing.Color.White;
            this.lvFases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFases.HideSelection = false;
            this.lvFases.Location = new System.Drawing.Point(6, 6);
            this.lvFases.Name = "lvFases";
            this.lvFases.Size = new System.Drawing.Size(349, 195);
            this.lvFases.TabIndex = 23;
            this.lvFases.UseCompatibleStateImageBehavior = false;
            this.lvFases.SelectedIndexChanged += new System.EventHandler(this.lvFases_SelectedIndexChanged);
            // 
            // tcReproduccion
            // 
            this.tcReproduccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcReproduccion.Controls.Add(this.gbRecorte);
            this.tcReproduccion.Controls.Add(this.grpRE_Datos);
            this.tcReproduccion.Controls.Add(this.grpRE_Control);
            this.tcReproduccion.Controls.Add(this.grpRE_VelocidadReprod);
            this.tcReproduccion.Location = new System.Drawing.Point(4, 25);
            this.tcReproduccion.Name = "tcReproduccion";
            this.tcReproduccion.Padding = new System.Windows.Forms.Padding(3);
            this.tcReproduccion.Size = new System.Drawing.Size(361, 321);
            this.tcReproduccion.TabIndex = 1;
            this.tcReproduccion.Text = "Reproducción";
            // 
            // gbRecorte
            // 
            this.gbRecorte.Controls.Add(this.btnGuardarRecorte);
            this.gbRecorte.Controls.Add(this.label4);
            this.gbRecorte.Controls.Add(this.label3);
            this.gbRecorte.Controls.Add(this.lblOrdenInicioRecorte);
            this.gbRecorte.Controls.Add(this.lblOrdenFinRecorte);
            this.gbRecorte.Controls.Add(this.btnRecorteFin);
            this.gbRecorte.Controls.Add(this.btnRecorteInicio);
            this.gbRecorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRecorte.Location = new System.Drawing.Point(218, 6);
            this.gbRecorte.Name = "gbRecorte";
            this.gbRecorte.Size = new System.Drawing.Size(137, 229);
            this.gbRecorte.TabIndex = 8;
            this.gbRecorte.TabStop = false;
            this.gbRecorte.Text = "Recorte";
            // 
            // btnGuardarRecorte
            // 
            this.btnGuardarRecorte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGuardarRecorte.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGuardarRecorte.FlatAppearance.BorderSize = 0;
            this.btnGuardarRecorte.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGuardarRecorte.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGuardarRecorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardarRecorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardarRecorte.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardarRecorte.Image")));
            this.btnGuardarRecorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarRecorte.Location = new System.Drawing.Point(21, 166);
            this.btnGuardarRecorte.Name = "btnGuardarRecorte";
            this.btnGuardarRecorte.Size = new System.Drawing.Size(97, 46);
            this.btnGuardarRecorte.TabIndex = 43;
            this.btnGuardarRecorte.Text = "Guardar\r\nrecorte";
            this.btnGuardarRecorte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarRecorte.UseVisualStyleBackColor = false;
            this.btnGuardarRecorte.Click += new System.EventHandler(this.btnGuardarRecorte_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 20);
            this.label4.TabIndex = 42;
            this.label4.Text = "Marcar fin";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 20);
            this.label3.TabIndex = 41;
            this.label3.Text = "Marcar inicio";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrdenInicioRecorte
            // 
            this.lblOrdenInicioRecorte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrdenInicioRecorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdenInicioRecorte.Location = new System.Drawing.Point(52, 49);
            this.lblOrdenInicioRecorte.Name = "lblOrdenInicioRecorte";
            this.lblOrdenInicioRecorte.Size = new System.Drawing.Size(80, 23);
            this.lblOrdenInicioRecorte.TabIndex = 40;
            this.lblOrdenInicioRecorte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrdenFinRecorte
            // 
            this.lblOrdenFinRecorte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrdenFinRecorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdenFinRecorte.Location = new System.Drawing.Point(52, 111);
            this.lblOrdenFinRecorte.Name = "lblOrdenFinRecorte";
            this.lblOrdenFinRecorte.Size = new System.Drawing.Size(79, 23);
            this.lblOrdenFinRecorte.TabIndex = 39;
            this.lblOrdenFinRecorte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRecorteFin
            // 
            this.btnRecorteFin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRecorteFin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRecorteFin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecorteFin.Image = ((System.Drawing.Image)(resources.GetObject("btnRecorteFin.Image")));
            this.btnRecorteFin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecorteFin.Location = new System.Drawing.Point(7, 111);
            this.btnRecorteFin.Name = "btnRecorteFin";
            this.btnRecorteFin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnRecorteFin.Size = new System.Drawing.Size(40, 23);
            this.btnRecorteFin.TabIndex = 33;
            this.btnRecorteFin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecorteFin.UseVisualStyleBackColor = true;
            this.btnRecorteFin.Click += new System.EventHandler(this.btnRecorteFin_Click);
            // 
            // btnRecorteInicio
            // 
            this.btnRecorteInicio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRecorteInicio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRecorteInicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecorteInicio.Image = ((System.Drawing.Image)(resources.GetObject("btnRecorteInicio.Image")));
            this.btnRecorteInicio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecorteInicio.Location = new System.Drawing.Point(7, 49);
            this.btnRecorteInicio.Name = "btnRecorteInicio";
            this.btnRecorteInicio.Size = new System.Drawing.Size(40, 23);
            this.btnRecorteInicio.TabIndex = 32;
            this.btnRecorteInicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecorteInicio.UseVisualStyleBackColor = true;
            this.btnRecorteInicio.Click += new System.EventHandler(this.btnRecorteInicio_Click);
            // 
            // grpRE_Datos
            // 
            this.grpRE_Datos.Controls.Add(this.lblRE_ValOrden);
            this.grpRE_Datos.Controls.Add(this.lblRE_Orden);
            this.grpRE_Datos.Controls.Add(this.lblRE_ValPresion);
            this.grpRE_Datos.Controls.Add(this.lblRE_ValTiempo);
            this.grpRE_Datos.Controls.Add(this.lblRE_Tiempo);
            this.grpRE_Datos.Controls.Add(this.lblRE_Presion);
            this.grpRE_Datos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRE_Datos.Location = new System.Drawing.Point(6, 122);
            this.grpRE_Datos.Name = "grpRE_Datos";
            this.grpRE_Datos.Size = new System.Drawing.Size(206, 113);
            this.grpRE_Datos.TabIndex = 34;
            this.grpRE_Datos.TabStop = false;
            this.grpRE_Datos.Text = "Datos";
            // 
            // lblRE_ValOrden
            // 
            this.lblRE_ValOrden.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRE_ValOrden.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_ValOrden.Location = new System.Drawing.Point(112, 18);
            this.lblRE_ValOrden.Name = "lblRE_ValOrden";
            this.lblRE_ValOrden.Size = new System.Drawing.Size(88, 23);
            this.lblRE_ValOrden.TabIndex = 38;
            this.lblRE_ValOrden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRE_Orden
            // 
            this.lblRE_Orden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Orden.Location = new System.Drawing.Point(9, 21);
            this.lblRE_Orden.Name = "lblRE_Orden";
            this.lblRE_Orden.Size = new System.Drawing.Size(97, 20);
            this.lblRE_Orden.TabIndex = 37;
            this.lblRE_Orden.Text = "Orden:";
            this.lblRE_Orden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRE_ValPresion
            // 
            this.lblRE_ValPresion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRE_ValPresion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_ValPresion.Location = new System.Drawing.Point(112, 73);
            this.lblRE_ValPresion.Name = "lblRE_ValPresion";
            this.lblRE_ValPresion.Size = new System.Drawing.Size(88, 23);
            this.lblRE_ValPresion.TabIndex = 36;
            this.lblRE_ValPresion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRE_ValTiempo
            // 
            this.lblRE_ValTiempo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRE_ValTiempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_ValTiempo.Location = new System.Drawing.Point(112, 46);
            this.lblRE_ValTiempo.Name = "lblRE_ValTiempo";
            this.lblRE_ValTiempo.Size = new System.Drawing.Size(88, 23);
            this.lblRE_ValTiempo.TabIndex = 35;
            this.lblRE_ValTiempo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRE_ValTiempo.Visible = false;
            // 
            // lblRE_Tiempo
            // 
            this.lblRE_Tiempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Tiempo.Location = new System.Drawing.Point(9, 49);
            this.lblRE_Tiempo.Name = "lblRE_Tiempo";
            this.lblRE_Tiempo.Size = new System.Drawing.Size(97, 20);
            this.lblRE_Tiempo.TabIndex = 34;
            this.lblRE_Tiempo.Text = "Tiempo (ms):";
            this.lblRE_Tiempo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRE_Tiempo.Visible = false;
            // 
            // lblRE_Presion
            // 
            this.lblRE_Presion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Presion.Location = new System.Drawing.Point(9, 76);
            this.lblRE_Presion.Name = "lblRE_Presion";
            this.lblRE_Presion.Size = new System.Drawing.Size(96, 20);
            this.lblRE_Presion.TabIndex = 33;
            this.lblRE_Presion.Text = "Presión:";
            this.lblRE_Presion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpRE_Control
            // 
            this.grpRE_Control.Controls.Add(this.btnRE_Comienzo);
            this.grpRE_Control.Controls.Add(this.btnRE_RepInstant);
            this.grpRE_Control.Controls.Add(this.btnRE_Reproducir);
            this.grpRE_Control.Controls.Add(this.btnRE_Avanzar);
            this.grpRE_Control.Controls.Add(this.btnRE_Pausa);
            this.grpRE_Control.Controls.Add(this.btnRE_Retroceder);
            this.grpRE_Control.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRE_Control.Location = new System.Drawing.Point(6, 6);
            this.grpRE_Control.Name = "grpRE_Control";
            this.grpRE_Control.Size = new System.Drawing.Size(206, 110);
            this.grpRE_Control.TabIndex = 33;
            this.grpRE_Control.TabStop = false;
            this.grpRE_Control.Text = "Control de reproducción";
            // 
            // btnRE_Comienzo
            // 
            this.btnRE_Comienzo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Comienzo.FlatAppearance.BorderSize = 0;
            this.btnRE_Comienzo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRE_Comienzo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRE_Comienzo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Comienzo.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Comienzo.Image")));
            this.btnRE_Comienzo.Location = new System.Drawing.Point(9, 22);
            this.btnRE_Comienzo.Name = "btnRE_Comienzo";
            this.btnRE_Comienzo.Size = new System.Drawing.Size(33, 35);
            this.btnRE_Comienzo.TabIndex = 10;
            this.btnRE_Comienzo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Comienzo.UseVisualStyleBackColor = false;
            this.btnRE_Comienzo.Click += new System.EventHandler(this.btnRE_Comienzo_Click);
            // 
            // btnRE_RepInstant
            // 
            this.btnRE_RepInstant.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_RepInstant.FlatAppearance.BorderSize = 0;
            this.btnRE_RepInstant.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRE_RepInstant.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRE_RepInstant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_RepInstant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnRE_RepInstant.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_RepInstant.Image")));
            this.btnRE_RepInstant.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRE_RepInstant.Location = new System.Drawing.Point(14, 49);
            this.btnRE_RepInstant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.btnRE_RepInstant.Name = "btnRE_RepInstant";
            this.btnRE_RepInstant.Size = new System.Drawing.Size(180, 57);
            this.btnRE_RepInstant.TabIndex = 11;
            this.btnRE_RepInstant.Text = "Reproducción\r\nInstantánea";
            this.btnRE_RepInstant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRE_RepInstant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRE_RepInstant.UseVisualStyleBackColor = false;
            this.btnRE_RepInstant.Click += new System.EventHandler(this.btnRE_RepInstant_Click);
            // 
            // btnRE_Reproducir
            // 
            this.btnRE_Reproducir.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Reproducir.FlatAppearance.BorderSize = 0;
            this.btnRE_Reproducir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRE_Reproducir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRE_Reproducir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Reproducir.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Reproducir.Image")));
            this.btnRE_Reproducir.Location = new System.Drawing.Point(85, 22);
            this.btnRE_Reproducir.Name = "btnRE_Reproducir";
            this.btnRE_Reproducir.Size = new System.Drawing.Size(33, 35);
            this.btnRE_Reproducir.TabIndex = 9;
            this.btnRE_Reproducir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Reproducir.UseVisualStyleBackColor = false;
            this.btnRE_Reproducir.Click += new System.EventHandler(this.btnRE_Reproducir_Click);
            // 
            // btnRE_Avanzar
            // 
            this.btnRE_Avanzar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Avanzar.FlatAppearance.BorderSize = 0;
            this.btnRE_Avanzar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRE_Avanzar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRE_Avanzar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Avanzar.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Avanzar.Image")));
            this.btnRE_Avanzar.Location = new System.Drawing.Point(161, 22);
            this.btnRE_Avanzar.Name = "btnRE_Avanzar";
            this.btnRE_Avanzar.Size = new System.Drawing.Size(33, 35);
            this.btnRE_Avanzar.TabIndex = 7;
            this.btnRE_Avanzar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Avanzar.UseVisualStyleBackColor = false;
            this.btnRE_Avanzar.Click += new System.EventHandler(this.btnRE_Avanzar_Punto_Click);
            // 
            // btnRE_Pausa
            // 
            this.btnRE_Pausa.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Pausa.FlatAppearance.BorderSize = 0;
            this.btnRE_Pausa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRE_Pausa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRE_Pausa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Pausa.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Pausa.Image")));
            this.btnRE_Pausa.Location = new System.Drawing.Point(123, 22);
            this.btnRE_Pausa.Name = "btnRE_Pausa";
            this.btnRE_Pausa.Size = new System.Drawing.Size(33, 35);
            this.btnRE_Pausa.TabIndex = 8;
            this.btnRE_Pausa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Pausa.UseVisualStyleBackColor = false;
            this.btnRE_Pausa.Click += new System.EventHandler(this.btnRE_Pausa_Click);
            // 
            // btnRE_Retroceder
            // 
            this.btnRE_Retroceder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Retroceder.FlatAppearance.BorderSize = 0;
            this.btnRE_Retroceder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRE_Retroceder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnRE_Retroceder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Retroceder.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Retroceder.Image")));
            this.btnRE_Retroceder.Location = new System.Drawing.Point(47, 22);
            this.btnRE_Retroceder.Name = "btnRE_Retroceder";
            this.btnRE_Retroceder.Size = new System.Drawing.Size(33, 35);
            this.btnRE_Retroceder.TabIndex = 6;
            this.btnRE_Retroceder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Retroceder.UseVisualStyleBackColor = false;
            this.btnRE_Retroceder.Click += new System.EventHandler(this.btnRE_Retroceder_Punto_Click);
            // 
            // grpRE_VelocidadReprod
            // 
            this.grpRE_VelocidadReprod.Controls.Add(this.lblRE_Vel_Acelerado);
            this.grpRE_VelocidadReprod.Controls.Add(this.lblRE_Vel_Lento);
            this.grpRE_VelocidadReprod.Controls.Add(this.lblRE_Vel_Normal);
            this.grpRE_VelocidadReprod.Controls.Add(this.slideVelocidad);
            this.grpRE_VelocidadReprod.Location = new System.Drawing.Point(6, 241);
            this.grpRE_VelocidadReprod.Name = "grpRE_VelocidadReprod";
            this.grpRE_VelocidadReprod.Size = new System.Drawing.Size(349, 69);
            this.grpRE_VelocidadReprod.TabIndex = 27;
            this.grpRE_VelocidadReprod.TabStop = false;
            this.grpRE_VelocidadReprod.Text = "Velocidad de Reproducción";
            // 
            // lblRE_Vel_Acelerado
            // 
            this.lblRE_Vel_Acelerado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Vel_Acelerado.Location = new System.Drawing.Point(276, 29);
            this.lblRE_Vel_Acelerado.Name = "lblRE_Vel_Acelerado";
            this.lblRE_Vel_Acelerado.Size = new System.Drawing.Size(59, 18);
            this.lblRE_Vel_Acelerado.TabIndex = 17;
            this.lblRE_Vel_Acelerado.Text = "Acelerado";
            this.lblRE_Vel_Acelerado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRE_Vel_Lento
            // 
            this.lblRE_Vel_Lento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Vel_Lento.Location = new System.Drawing.Point(11, 28);
            this.lblRE_Vel_Lento.Name = "lblRE_Vel_Lento";
            this.lblRE_Vel_Lento.Size = new System.Drawing.Size(39, 20);
            this.lblRE_Vel_Lento.TabIndex = 16;
            this.lblRE_Vel_Lento.Text = "Lento";
            this.lblRE_Vel_Lento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRE_Vel_Normal
            // 
            this.lblRE_Vel_Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Vel_Normal.Location = new System.Drawing.Point(137, 45);
            this.lblRE_Vel_Normal.Name = "lblRE_Vel_Normal";
            this.lblRE_Vel_Normal.Size = new System.Drawing.Size(61, 18);
            this.lblRE_Vel_Normal.TabIndex = 15;
            this.lblRE_Vel_Normal.Text = "Normal";
            this.lblRE_Vel_Normal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // slideVelocidad
            // 
            this.slideVelocidad.BackColor = System.Drawing.Color.WhiteSmoke;
            this.slideVelocidad.LargeChange = 4;
            this.slideVelocidad.Location = new System.Drawing.Point(56, 18);
            this.slideVelocidad.Maximum = 4;
            this.slideVelocidad.Minimum = -4;
            this.slideVelocidad.Name = "slideVelocidad";
            this.slideVelocidad.Size = new System.Drawing.Size(222, 45);
            this.slideVelocidad.TabIndex = 4;
            this.slideVelocidad.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // tcAnalisis
            // 
            this.tcAnalisis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcAnalisis.Controls.Add(this.lblIntervaloAceleracion);
            this.tcAnalisis.Controls.Add(this.nudIntervaloAceleracion);
            this.tcAnalisis.Controls.Add(this.grpAN_Ver);
            this.tcAnalisis.Controls.Add(this.grpAN_CalcArea);
            this.tcAnalisis.Controls.Add(this.btnAceleracion);
            this.tcAnalisis.Controls.Add(this.btnGraficos);
            this.tcAnalisis.Controls.Add(this.btnAN_Zoom);
            this.tcAnalisis.Controls.Add(this.btnAN_Wittgenstein);
            this.tcAnalisis.Controls.Add(this.btnAN_Limpiar);
            this.tcAnalisis.Controls.Add(this.btnAN_Regla);
            this.tcAnalisis.Controls.Add(this.btnAN_MedGrados);
            this.tcAnalisis.Location = new System.Drawing.Point(4, 25);
            this.tcAnalisis.Name = "tcAnalisis";
            this.tcAnalisis.Size = new System.Drawing.Size(361, 321);
            this.tcAnalisis.TabIndex = 2;
            this.tcAnalisis.Text = "Análisis";
            // 
            // lblIntervaloAceleracion
            // 
            this.lblIntervaloAceleracion.AutoSize = true;
            this.lblIntervaloAceleracion.Location = new System.Drawing.Point(187, 211);
            this.lblIntervaloAceleracion.Name = "lblIntervaloAceleracion";
            this.lblIntervaloAceleracion.Size = new System.Drawing.Size(47, 17);
            this.lblIntervaloAceleracion.TabIndex = 24;
            this.lblIntervaloAceleracion.Text = "Lapso";
            // 
            // nudIntervaloAceleracion
            // 
            this.nudIntervaloAceleracion.Location = new System.Drawing.Point(260, 209);
            this.nudIntervaloAceleracion.Name = "nudIntervaloAceleracion";
            this.nudIntervaloAceleracion.Size = new System.Drawing.Size(63, 23);
            this.nudIntervaloAceleracion.TabIndex = 23;
            this.nudIntervaloAceleracion.ValueChanged += new System.EventHandler(this.nudIntervaloAceleracion_ValueChanged);
            // 
            // grpAN_Ver
            // 
            this.grpAN_Ver.Controls.Add(this.btnAN_SoloFisico);
            this.grpAN_Ver.Controls.Add(this.btnAN_SoloAereo);
            this.grpAN_Ver.Location = new System.Drawing.Point(19, 214);
            this.grpAN_Ver.Name = "grpAN_Ver";
            this.grpAN_Ver.Size = new System.Drawing.Size(147, 100);
            this.grpAN_Ver.TabIndex = 21;
            this.grpAN_Ver.TabStop = false;
            this.grpAN_Ver.Text = "Ver";
            // 
            // btnAN_SoloFisico
            // 
            this.btnAN_SoloFisico.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_SoloFisico.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_SoloFisico.FlatAppearance.BorderSize = 0;
            this.btnAN_SoloFisico.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_SoloFisico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_SoloFisico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_SoloFisico.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_SoloFisico.Image")));
            this.btnAN_SoloFisico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_SoloFisico.Location = new System.Drawing.Point(16, 23);
            this.btnAN_SoloFisico.Name = "btnAN_SoloFisico";
            this.btnAN_SoloFisico.Size = new System.Drawing.Size(122, 32);
            this.btnAN_SoloFisico.TabIndex = 19;
            this.btnAN_SoloFisico.Text = "Solo Físico";
            this.btnAN_SoloFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_SoloFisico.UseVisualStyleBackColor = false;
            this.btnAN_SoloFisico.Click += new System.EventHandler(this.btnAN_SoloFisico_Click);
            // 
            // btnAN_SoloAereo
            // 
            this.btnAN_SoloAereo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_SoloAereo.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_SoloAereo.FlatAppearance.BorderSize = 0;
            this.btnAN_SoloAereo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_SoloAereo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_SoloAereo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_SoloAereo.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_SoloAereo.Image")));
            this.btnAN_SoloAereo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_SoloAereo.Location = new System.Drawing.Point(16, 61);
            this.btnAN_SoloAereo.Name = "btnAN_SoloAereo";
            this.btnAN_SoloAereo.Size = new System.Drawing.Size(122, 32);
            this.btnAN_SoloAereo.TabIndex = 18;
            this.btnAN_SoloAereo.Text = "Solo Aéreo";
            this.btnAN_SoloAereo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_SoloAereo.UseVisualStyleBackColor = false;
            this.btnAN_SoloAereo.Click += new System.EventHandler(this.btnAN_SoloAereo_Click);
            // 
            // grpAN_CalcArea
            // 
            this.grpAN_CalcArea.Controls.Add(this.btnAN_AreaRect);
            this.grpAN_CalcArea.Controls.Add(this.btnAN_AreaCruz);
            this.grpAN_CalcArea.Controls.Add(this.btnAN_AreaX4);
            this.grpAN_CalcArea.Controls.Add(this.btnAN_AreaX3);
            this.grpAN_CalcArea.Controls.Add(this.btnAN_AreaX2);
            this.grpAN_CalcArea.Controls.Add(this.btnAN_Area);
            this.grpAN_CalcArea.Location = new System.Drawing.Point(3, 3);
            this.grpAN_CalcArea.Name = "grpAN_CalcArea";
            this.grpAN_CalcArea.Size = new System.Drawing.Size(355, 70);
            this.grpAN_CalcArea.TabIndex = 15;
            this.grpAN_CalcArea.TabStop = false;
            this.grpAN_CalcArea.Text = "Cálculo de Área";
            // 
            // btnAN_AreaRect
            // 
            this.btnAN_AreaRect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_AreaRect.FlatAppearance.BorderSize = 0;
            this.btnAN_AreaRect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_AreaRect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_AreaRect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_AreaRect.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_AreaRect.Image")));
            this.btnAN_AreaRect.Location = new System.Drawing.Point(301, 22);
            this.btnAN_AreaRect.Name = "btnAN_AreaRect";
            this.btnAN_AreaRect.Size = new System.Drawing.Size(46, 42);
            this.btnAN_AreaRect.TabIndex = 8;
            this.btnAN_AreaRect.Tag = "5";
            this.btnAN_AreaRect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_AreaRect.UseVisualStyleBackColor = false;
            this.btnAN_AreaRect.Click += new System.EventHandler(this.Area_Click);
            // 
            // btnAN_AreaCruz
            // 
            this.btnAN_AreaCruz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_AreaCruz.FlatAppearance.BorderSize = 0;
            this.btnAN_AreaCruz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_AreaCruz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_AreaCruz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_AreaCruz.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_AreaCruz.Image")));
            this.btnAN_AreaCruz.Location = new System.Drawing.Point(244, 22);
            this.btnAN_AreaCruz.Name = "btnAN_AreaCruz";
            this.btnAN_AreaCruz.Size = new System.Drawing.Size(46, 42);
            this.btnAN_AreaCruz.TabIndex = 7;
            this.btnAN_AreaCruz.Tag = "4";
            this.btnAN_AreaCruz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_AreaCruz.UseVisualStyleBackColor = false;
            this.btnAN_AreaCruz.Click += new System.EventHandler(this.Area_Click);
            // 
            // btnAN_AreaX4
            // 
            this.btnAN_AreaX4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_AreaX4.FlatAppearance.BorderSize = 0;
            this.btnAN_AreaX4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_AreaX4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_AreaX4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_AreaX4.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_AreaX4.Image")));
            this.btnAN_AreaX4.Location = new System.Drawing.Point(187, 22);
            this.btnAN_AreaX4.Name = "btnAN_AreaX4";
            this.btnAN_AreaX4.Size = new System.Drawing.Size(46, 42);
            this.btnAN_AreaX4.TabIndex = 6;
            this.btnAN_AreaX4.Tag = "3";
            this.btnAN_AreaX4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_AreaX4.UseVisualStyleBackColor = false;
            this.btnAN_AreaX4.Click += new System.EventHandler(this.Area_Click);
            // 
            // btnAN_AreaX3
            // 
            this.btnAN_AreaX3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_AreaX3.FlatAppearance.BorderSize = 0;
            this.btnAN_AreaX3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_AreaX3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_AreaX3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_AreaX3.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_AreaX3.Image")));
            this.btnAN_AreaX3.Location = new System.Drawing.Point(130, 22);
            this.btnAN_AreaX3.Name = "btnAN_AreaX3";
            this.btnAN_AreaX3.Size = new System.Drawing.Size(46, 42);
            this.btnAN_AreaX3.TabIndex = 5;
            this.btnAN_AreaX3.Tag = "2";
            this.btnAN_AreaX3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_AreaX3.UseVisualStyleBackColor = false;
            this.btnAN_AreaX3.Click += new System.EventHandler(this.Area_Click);
            // 
            // btnAN_AreaX2
            // 
            this.btnAN_AreaX2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_AreaX2.FlatAppearance.BorderSize = 0;
            this.btnAN_AreaX2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_AreaX2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_AreaX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_AreaX2.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_AreaX2.Image")));
            this.btnAN_AreaX2.Location = new System.Drawing.Point(73, 22);
            this.btnAN_AreaX2.Name = "btnAN_AreaX2";
            this.btnAN_AreaX2.Size = new System.Drawing.Size(46, 42);
            this.btnAN_AreaX2.TabIndex = 4;
            this.btnAN_AreaX2.Tag = "1";
            this.btnAN_AreaX2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_AreaX2.UseVisualStyleBackColor = false;
            this.btnAN_AreaX2.Click += new System.EventHandler(this.Area_Click);
            // 
            // btnAN_Area
            // 
            this.btnAN_Area.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_Area.FlatAppearance.BorderSize = 0;
            this.btnAN_Area.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_Area.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_Area.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_Area.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_Area.Image")));
            this.btnAN_Area.Location = new System.Drawing.Point(16, 22);
            this.btnAN_Area.Name = "btnAN_Area";
            this.btnAN_Area.Size = new System.Drawing.Size(46, 42);
            this.btnAN_Area.TabIndex = 3;
            this.btnAN_Area.Tag = "0";
            this.btnAN_Area.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_Area.UseVisualStyleBackColor = false;
            this.btnAN_Area.Click += new System.EventHandler(this.Area_Click);
            // 
            // btnAceleracion
            // 
            this.btnAceleracion.FlatAppearance.BorderSize = 0;
            this.btnAceleracion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAceleracion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAceleracion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceleracion.Image = ((System.Drawing.Image)(resources.GetObject("btnAceleracion.Image")));
            this.btnAceleracion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceleracion.Location = new System.Drawing.Point(190, 176);
            this.btnAceleracion.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnAceleracion.Name = "btnAceleracion";
            this.btnAceleracion.Size = new System.Drawing.Size(142, 32);
            this.btnAceleracion.TabIndex = 22;
            this.btnAceleracion.Tag = "0";
            this.btnAceleracion.Text = "Aceleración";
            this.btnAceleracion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceleracion.UseVisualStyleBackColor = true;
            this.btnAceleracion.Click += new System.EventHandler(this.btnAceleracion_Click);
            // 
            // btnGraficos
            // 
            this.btnGraficos.FlatAppearance.BorderSize = 0;
            this.btnGraficos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGraficos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGraficos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraficos.Image = ((System.Drawing.Image)(resources.GetObject("btnGraficos.Image")));
            this.btnGraficos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraficos.Location = new System.Drawing.Point(201, 268);
            this.btnGraficos.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGraficos.Name = "btnGraficos";
            this.btnGraficos.Size = new System.Drawing.Size(122, 32);
            this.btnGraficos.TabIndex = 22;
            this.btnGraficos.Tag = "0";
            this.btnGraficos.Text = "Gráficos...";
            this.btnGraficos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGraficos.UseVisualStyleBackColor = true;
            this.btnGraficos.Click += new System.EventHandler(this.btnGraficos_Click);
            // 
            // btnAN_Zoom
            // 
            this.btnAN_Zoom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_Zoom.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_Zoom.FlatAppearance.BorderSize = 0;
            this.btnAN_Zoom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_Zoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_Zoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_Zoom.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_Zoom.Image")));
            this.btnAN_Zoom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_Zoom.Location = new System.Drawing.Point(260, 133);
            this.btnAN_Zoom.Name = "btnAN_Zoom";
            this.btnAN_Zoom.Size = new System.Drawing.Size(90, 40);
            this.btnAN_Zoom.TabIndex = 17;
            this.btnAN_Zoom.Text = "Zoom";
            this.btnAN_Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_Zoom.UseVisualStyleBackColor = false;
            this.btnAN_Zoom.Visible = false;
            this.btnAN_Zoom.Click += new System.EventHandler(this.btnAN_Zoom_Click);
            // 
            // btnAN_Wittgenstein
            // 
            this.btnAN_Wittgenstein.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_Wittgenstein.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_Wittgenstein.FlatAppearance.BorderSize = 0;
            this.btnAN_Wittgenstein.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_Wittgenstein.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_Wittgenstein.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_Wittgenstein.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_Wittgenstein.Image")));
            this.btnAN_Wittgenstein.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_Wittgenstein.Location = new System.Drawing.Point(19, 153);
            this.btnAN_Wittgenstein.Name = "btnAN_Wittgenstein";
            this.btnAN_Wittgenstein.Size = new System.Drawing.Size(122, 44);
            this.btnAN_Wittgenstein.TabIndex = 10;
            this.btnAN_Wittgenstein.Text = "Indice de\r\nWittgenstein";
            this.btnAN_Wittgenstein.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_Wittgenstein.UseVisualStyleBackColor = false;
            this.btnAN_Wittgenstein.Click += new System.EventHandler(this.btnAN_Wittgenstein_Click);
            // 
            // btnAN_Limpiar
            // 
            this.btnAN_Limpiar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_Limpiar.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_Limpiar.FlatAppearance.BorderSize = 0;
            this.btnAN_Limpiar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_Limpiar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_Limpiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_Limpiar.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_Limpiar.Image")));
            this.btnAN_Limpiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_Limpiar.Location = new System.Drawing.Point(260, 91);
            this.btnAN_Limpiar.Name = "btnAN_Limpiar";
            this.btnAN_Limpiar.Size = new System.Drawing.Size(90, 32);
            this.btnAN_Limpiar.TabIndex = 11;
            this.btnAN_Limpiar.Text = "Limpiar";
            this.btnAN_Limpiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_Limpiar.UseVisualStyleBackColor = false;
            this.btnAN_Limpiar.Click += new System.EventHandler(this.btnAN_Limpiar_Click);
            // 
            // btnAN_Regla
            // 
            this.btnAN_Regla.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_Regla.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_Regla.FlatAppearance.BorderSize = 0;
            this.btnAN_Regla.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_Regla.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_Regla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_Regla.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_Regla.Image")));
            this.btnAN_Regla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_Regla.Location = new System.Drawing.Point(162, 91);
            this.btnAN_Regla.Name = "btnAN_Regla";
            this.btnAN_Regla.Size = new System.Drawing.Size(90, 32);
            this.btnAN_Regla.TabIndex = 2;
            this.btnAN_Regla.Text = "Regla";
            this.btnAN_Regla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_Regla.UseVisualStyleBackColor = false;
            this.btnAN_Regla.Click += new System.EventHandler(this.btnAN_Regla_Click);
            // 
            // btnAN_MedGrados
            // 
            this.btnAN_MedGrados.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAN_MedGrados.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAN_MedGrados.FlatAppearance.BorderSize = 0;
            this.btnAN_MedGrados.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAN_MedGrados.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAN_MedGrados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAN_MedGrados.Image = ((System.Drawing.Image)(resources.GetObject("btnAN_MedGrados.Image")));
            this.btnAN_MedGrados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAN_MedGrados.Location = new System.Drawing.Point(19, 85);
            this.btnAN_MedGrados.Name = "btnAN_MedGrados";
            this.btnAN_MedGrados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAN_MedGrados.Size = new System.Drawing.Size(122, 44);
            this.btnAN_MedGrados.TabIndex = 1;
            this.btnAN_MedGrados.Text = "Medición\r\nen Grados";
            this.btnAN_MedGrados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAN_MedGrados.UseVisualStyleBackColor = false;
            this.btnAN_MedGrados.Click += new System.EventHandler(this.btnAN_MedGrados_Click);
            // 
            // txtDEV_Output
            // 
            this.txtDEV_Output.Location = new System.Drawing.Point(MARGEN_CONTROLES, 48);
            this.txtDEV_Output.Multiline = true;
            this.txtDEV_Output.Name = "txtDEV_Output";
            this.txtDEV_Output.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDEV_Output.Size = new System.Drawing.Size(217, 205);
            this.txtDEV_Output.TabIndex = 30;
            this.txtDEV_Output.Visible = false;
            // 
            // btnAgregar
            // 
            this.btnAgregar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAgregar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAgregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregar.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregar.Image")));
            this.btnAgregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgregar.Location = new System.Drawing.Point(658, 465);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(97, 32);
            this.btnAgregar.TabIndex = 31;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(844, 465);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(106, 32);
            this.btnCancelar.TabIndex = 28;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnStop
            // 
            this.btnStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.Location = new System.Drawing.Point(762, 465);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(76, 32);
            this.btnStop.TabIndex = 27;
            this.btnStop.Text = "Stop";
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // egraphing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(977, 511);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.panAcercaDe);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.tabSolapas);
            this.Controls.Add(this.panReprod);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.txtDEV_Output);
            this.Controls.Add(this.panEscritura);
            this.Controls.Add(this.panGraficoVelPres);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "egraphing";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e-graphing";
            this.Activated += new System.EventHandler(this.egraphing_Activated);
            this.Load += new System.EventHandler(this.egraphing_Load);
            this.ResizeEnd += new System.EventHandler(this.egraphing_ResizeEnd);
            this.Resize += new System.EventHandler(this.egraphing_Resize);
            this.panReprod.ResumeLayout(false);
            this.panReprod.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.panAcercaDe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoEGraphing)).EndInit();
            this.tabSolapas.ResumeLayout(false);
            this.tcIdentificacion.ResumeLayout(false);
            this.tcIdentificacion.PerformLayout();
            this.tcFases.ResumeLayout(false);
            this.tcFases.PerformLayout();
            this.tcReproduccion.ResumeLayout(false);
            this.gbRecorte.ResumeLayout(false);
            this.grpRE_Datos.ResumeLayout(false);
            this.grpRE_Control.ResumeLayout(false);
            this.grpRE_VelocidadReprod.ResumeLayout(false);
            this.grpRE_VelocidadReprod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideVelocidad)).EndInit();
            this.tcAnalisis.ResumeLayout(false);
            this.tcAnalisis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloAceleracion)).EndInit();
            this.grpAN_Ver.ResumeLayout(false);
            this.grpAN_CalcArea.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
