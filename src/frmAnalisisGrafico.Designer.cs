namespace egraphing.src
{
    partial class frmAnalisisGrafico
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisisGrafico));
            this.panGrafico1 = new System.Windows.Forms.Panel();
            this.lblTituloGrafico1 = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsExportar = new System.Windows.Forms.ToolStripButton();
            this.tsVerInfo = new System.Windows.Forms.ToolStripButton();
            this.tsReprodSimult = new System.Windows.Forms.ToolStripButton();
            this.btnVerFasesSoloFisicas = new System.Windows.Forms.Button();
            this.btnVerFasesTodas = new System.Windows.Forms.Button();
            this.btnVerFasesSoloAereas = new System.Windows.Forms.Button();
            this.btnGrafBarraTiempo = new System.Windows.Forms.Button();
            this.btnGrafBarraHilo = new System.Windows.Forms.Button();
            this.btnGrafBarraPres = new System.Windows.Forms.Button();
            this.btnGrafBarraVel = new System.Windows.Forms.Button();
            this.btnGrafLineaPres = new System.Windows.Forms.Button();
            this.btnGrafLineaVel = new System.Windows.Forms.Button();
            this.panGrafico2 = new System.Windows.Forms.Panel();
            this.panGraficoComparado = new System.Windows.Forms.Panel();
            this.lblTituloGrafico2 = new System.Windows.Forms.Label();
            this.lblTituloGraficoComp = new System.Windows.Forms.Label();
            this.btnTortaTrazos = new System.Windows.Forms.Button();
            this.btnTortaTiempoTrazos = new System.Windows.Forms.Button();
            this.panGrafo2 = new System.Windows.Forms.Panel();
            this.panGrafo1 = new System.Windows.Forms.Panel();
            this.panGrafoComparado = new System.Windows.Forms.Panel();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panGrafico1
            // 
            this.panGrafico1.AutoScroll = true;
            this.panGrafico1.BackColor = System.Drawing.Color.White;
            this.panGrafico1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafico1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafico1.Location = new System.Drawing.Point(137, 160);
            this.panGrafico1.Name = "panGrafico1";
            this.panGrafico1.Size = new System.Drawing.Size(828, 94);
            this.panGrafico1.TabIndex = 15;
            this.panGrafico1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panGrafico1_Scroll);
            this.panGrafico1.Paint += new System.Windows.Forms.PaintEventHandler(this.panGrafico1_Paint);
            // 
            // lblTituloGrafico1
            // 
            this.lblTituloGrafico1.AutoSize = true;
            this.lblTituloGrafico1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloGrafico1.Location = new System.Drawing.Point(12, 138);
            this.lblTituloGrafico1.Name = "lblTituloGrafico1";
            this.lblTituloGrafico1.Size = new System.Drawing.Size(124, 20);
            this.lblTituloGrafico1.TabIndex = 40;
            this.lblTituloGrafico1.Text = "Título del gráfico";
            // 
            // tsMenu
            // 
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsExportar,
            this.tsVerInfo,
            this.tsReprodSimult});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(977, 31);
            this.tsMenu.TabIndex = 50;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsExportar
            // 
            this.tsExportar.Image = ((System.Drawing.Image)(resources.GetObject("tsExportar.Image")));
            this.tsExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExportar.Name = "tsExportar";
            this.tsExportar.Size = new System.Drawing.Size(79, 28);
            this.tsExportar.Text = "Exportar";
            this.tsExportar.Click += new System.EventHandler(this.tsExportar_Click);
            // 
            // tsVerInfo
            // 
            this.tsVerInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsVerInfo.Image")));
            this.tsVerInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsVerInfo.Name = "tsVerInfo";
            this.tsVerInfo.Size = new System.Drawing.Size(102, 28);
            this.tsVerInfo.Text = "Tabla de datos";
            this.tsVerInfo.Click += new System.EventHandler(this.tsVerInfo_Click);
            // 
            // tsReprodSimult
            // 
            this.tsReprodSimult.Image = ((System.Drawing.Image)(resources.GetObject("tsReprodSimult.Image")));
            this.tsReprodSimult.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsReprodSimult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReprodSimult.Name = "tsReprodSimult";
            this.tsReprodSimult.Size = new System.Drawing.Size(171, 28);
            this.tsReprodSimult.Text = "Reproducción Simultánea";
            this.tsReprodSimult.Click += new System.EventHandler(this.tsReprodSimult_Click);
            // 
            // btnVerFasesSoloFisicas
            // 
            this.btnVerFasesSoloFisicas.BackColor = System.Drawing.Color.Transparent;
            this.btnVerFasesSoloFisicas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVerFasesSoloFisicas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnVerFasesSoloFisicas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnVerFasesSoloFisicas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerFasesSoloFisicas.Image = ((System.Drawing.Image)(resources.GetObject("btnVerFasesSoloFisicas.Image")));
            this.btnVerFasesSoloFisicas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerFasesSoloFisicas.Location = new System.Drawing.Point(720, 34);
            this.btnVerFasesSoloFisicas.Name = "btnVerFasesSoloFisicas";
            this.btnVerFasesSoloFisicas.Size = new System.Drawing.Size(129, 26);
            this.btnVerFasesSoloFisicas.TabIndex = 60;
            this.btnVerFasesSoloFisicas.Text = "Solo fases físicas";
            this.btnVerFasesSoloFisicas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerFasesSoloFisicas.UseVisualStyleBackColor = false;
            this.btnVerFasesSoloFisicas.Click += new System.EventHandler(this.btnVerFasesSoloFisicas_Click);
            // 
            // btnVerFasesTodas
            // 
            this.btnVerFasesTodas.BackColor = System.Drawing.Color.Transparent;
            this.btnVerFasesTodas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVerFasesTodas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnVerFasesTodas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnVerFasesTodas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerFasesTodas.Image = ((System.Drawing.Image)(resources.GetObject("btnVerFasesTodas.Image")));
            this.btnVerFasesTodas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerFasesTodas.Location = new System.Drawing.Point(720, 100);
            this.btnVerFasesTodas.Name = "btnVerFasesTodas";
            this.btnVerFasesTodas.Size = new System.Drawing.Size(129, 26);
            this.btnVerFasesTodas.TabIndex = 58;
            this.btnVerFasesTodas.Text = "Todas las fases";
            this.btnVerFasesTodas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerFasesTodas.UseVisualStyleBackColor = false;
            this.btnVerFasesTodas.Click += new System.EventHandler(this.btnVerFasesTodas_Click);
            // 
            // btnVerFasesSoloAereas
            // 
            this.btnVerFasesSoloAereas.BackColor = System.Drawing.Color.Transparent;
            this.btnVerFasesSoloAereas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVerFasesSoloAereas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnVerFasesSoloAereas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnVerFasesSoloAereas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerFasesSoloAereas.Image = ((System.Drawing.Image)(resources.GetObject("btnVerFasesSoloAereas.Image")));
            this.btnVerFasesSoloAereas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerFasesSoloAereas.Location = new System.Drawing.Point(720, 67);
            this.btnVerFasesSoloAereas.Name = "btnVerFasesSoloAereas";
            this.btnVerFasesSoloAereas.Size = new System.Drawing.Size(129, 26);
            this.btnVerFasesSoloAereas.TabIndex = 59;
            this.btnVerFasesSoloAereas.Text = "Solo fases aéreas";
            this.btnVerFasesSoloAereas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerFasesSoloAereas.UseVisualStyleBackColor = false;
            this.btnVerFasesSoloAereas.Click += new System.EventHandler(this.btnVerFasesSoloAereas_Click);
            // 
            // btnGrafBarraTiempo
            // 
            this.btnGrafBarraTiempo.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraTiempo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGrafBarraTiempo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGrafBarraTiempo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraTiempo.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraTiempo.Image")));
            this.btnGrafBarraTiempo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraTiempo.Location = new System.Drawing.Point(432, 34);
            this.btnGrafBarraTiempo.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraTiempo.Name = "btnGrafBarraTiempo";
            this.btnGrafBarraTiempo.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraTiempo.TabIndex = 52;
            this.btnGrafBarraTiempo.Tag = "0";
            this.btnGrafBarraTiempo.Text = "Tiempo por fase";
            this.btnGrafBarraTiempo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraTiempo.UseVisualStyleBackColor = true;
            this.btnGrafBarraTiempo.Click += new System.EventHandler(this.btnGrafBarraTiempo_Click);
            // 
            // btnGrafBarraHilo
            // 
            this.btnGrafBarraHilo.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraHilo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGrafBarraHilo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGrafBarraHilo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraHilo.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraHilo.Image")));
            this.btnGrafBarraHilo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraHilo.Location = new System.Drawing.Point(348, 34);
            this.btnGrafBarraHilo.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraHilo.Name = "btnGrafBarraHilo";
            this.btnGrafBarraHilo.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraHilo.TabIndex = 53;
            this.btnGrafBarraHilo.Tag = "0";
            this.btnGrafBarraHilo.Text = "Hilos por fase";
            this.btnGrafBarraHilo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraHilo.UseVisualStyleBackColor = true;
            this.btnGrafBarraHilo.Click += new System.EventHandler(this.btnGrafBarraHilo_Click);
            // 
            // btnGrafBarraPres
            // 
            this.btnGrafBarraPres.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraPres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGrafBarraPres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGrafBarraPres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraPres.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraPres.Image")));
            this.btnGrafBarraPres.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraPres.Location = new System.Drawing.Point(264, 34);
            this.btnGrafBarraPres.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraPres.Name = "btnGrafBarraPres";
            this.btnGrafBarraPres.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraPres.TabIndex = 54;
            this.btnGrafBarraPres.Tag = "0";
            this.btnGrafBarraPres.Text = "Presión por fase";
            this.btnGrafBarraPres.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraPres.UseVisualStyleBackColor = true;
            this.btnGrafBarraPres.Click += new System.EventHandler(this.btnGrafBarraPres_Click);
            // 
            // btnGrafBarraVel
            // 
            this.btnGrafBarraVel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraVel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGrafBarraVel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGrafBarraVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraVel.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraVel.Image")));
            this.btnGrafBarraVel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraVel.Location = new System.Drawing.Point(180, 34);
            this.btnGrafBarraVel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraVel.Name = "btnGrafBarraVel";
            this.btnGrafBarraVel.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraVel.TabIndex = 55;
            this.btnGrafBarraVel.Tag = "0";
            this.btnGrafBarraVel.Text = "Velocidad por fase";
            this.btnGrafBarraVel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraVel.UseVisualStyleBackColor = true;
            this.btnGrafBarraVel.Click += new System.EventHandler(this.btnGrafBarraVel_Click);
            // 
            // btnGrafLineaPres
            // 
            this.btnGrafLineaPres.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafLineaPres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGrafLineaPres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGrafLineaPres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafLineaPres.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafLineaPres.Image")));
            this.btnGrafLineaPres.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafLineaPres.Location = new System.Drawing.Point(96, 34);
            this.btnGrafLineaPres.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafLineaPres.Name = "btnGrafLineaPres";
            this.btnGrafLineaPres.Size = new System.Drawing.Size(75, 93);
            this.btnGrafLineaPres.TabIndex = 56;
            this.btnGrafLineaPres.Tag = "0";
            this.btnGrafLineaPres.Text = "Línea de\r\nPresión";
            this.btnGrafLineaPres.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafLineaPres.UseVisualStyleBackColor = true;
            this.btnGrafLineaPres.Click += new System.EventHandler(this.btnGrafLineaPres_Click);
            // 
            // btnGrafLineaVel
            // 
            this.btnGrafLineaVel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafLineaVel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnGrafLineaVel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnGrafLineaVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafLineaVel.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafLineaVel.Image")));
            this.btnGrafLineaVel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafLineaVel.Location = new System.Drawing.Point(12, 34);
            this.btnGrafLineaVel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafLineaVel.Name = "btnGrafLineaVel";
            this.btnGrafLineaVel.Size = new System.Drawing.Size(75, 93);
            this.btnGrafLineaVel.TabIndex = 57;
            this.btnGrafLineaVel.Tag = "0";
            this.btnGrafLineaVel.Text = "Línea de\r\nVelocidad";
            this.btnGrafLineaVel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafLineaVel.UseVisualStyleBackColor = true;
            this.btnGrafLineaVel.Click += new System.EventHandler(this.btnGrafLineaVel_Click);
            // 
            // panGrafico2
            // 
            this.panGrafico2.AutoSize = true;
            this.panGrafico2.BackColor = System.Drawing.Color.White;
            this.panGrafico2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafico2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafico2.Location = new System.Drawing.Point(137, 282);
            this.panGrafico2.Name = "panGrafico2";
            this.panGrafico2.Size = new System.Drawing.Size(828, 94);
            this.panGrafico2.TabIndex = 15;
            this.panGrafico2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panGrafico2_Scroll);
            this.panGrafico2.Paint += new System.Windows.Forms.PaintEventHandler(this.panGrafico2_Paint);
            // 
            // panGraficoComparado
            // 
            this.panGraficoComparado.AutoSize = true;
            this.panGraficoComparado.BackColor = System.Drawing.Color.White;
            this.panGraficoComparado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGraficoComparado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGraficoComparado.Location = new System.Drawing.Point(137, 405);
            this.panGraficoComparado.Name = "panGraficoComparado";
            this.panGraficoComparado.Size = new System.Drawing.Size(828, 94);
            this.panGraficoComparado.TabIndex = 15;
            this.panGraficoComparado.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panGraficoComparado_Scroll);
            this.panGraficoComparado.Paint += new System.Windows.Forms.PaintEventHandler(this.panGraficoComparado_Paint);
            // 
            // lblTituloGrafico2
            // 
            this.lblTituloGrafico2.AutoSize = true;
            this.lblTituloGrafico2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloGrafico2.Location = new System.Drawing.Point(8, 260);
            this.lblTituloGrafico2.Name = "lblTituloGrafico2";
            this.lblTituloGrafico2.Size = new System.Drawing.Size(124, 20);
            this.lblTituloGrafico2.TabIndex = 40;
            this.lblTituloGrafico2.Text = "Título del gráfico";
            // 
            // lblTituloGraficoComp
            // 
            this.lblTituloGraficoComp.AutoSize = true;
            this.lblTituloGraficoComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloGraficoComp.Location = new System.Drawing.Point(8, 383);
            this.lblTituloGraficoComp.Name = "lblTituloGraficoComp";
            this.lblTituloGraficoComp.Size = new System.Drawing.Size(124, 20);
            this.lblTituloGraficoComp.TabIndex = 40;
            this.lblTituloGraficoComp.Text = "Título del gráfico";
            // 
            // btnTortaTrazos
            // 
            this.btnTortaTrazos.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnTortaTrazos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnTortaTrazos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnTortaTrazos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTortaTrazos.Image = ((System.Drawing.Image)(resources.GetObject("btnTortaTrazos.Image")));
            this.btnTortaTrazos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTortaTrazos.Location = new System.Drawing.Point(516, 34);
            this.btnTortaTrazos.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnTortaTrazos.Name = "btnTortaTrazos";
            this.btnTortaTrazos.Size = new System.Drawing.Size(75, 93);
            this.btnTortaTrazos.TabIndex = 52;
            this.btnTortaTrazos.Tag = "0";
            this.btnTortaTrazos.Text = "Hilos por tipo de trazo";
            this.btnTortaTrazos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTortaTrazos.UseVisualStyleBackColor = true;
            this.btnTortaTrazos.Click += new System.EventHandler(this.btnTortaTrazos_Click);
            // 
            // btnTortaTiempoTrazos
            // 
            this.btnTortaTiempoTrazos.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnTortaTiempoTrazos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnTortaTiempoTrazos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnTortaTiempoTrazos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTortaTiempoTrazos.Image = ((System.Drawing.Image)(resources.GetObject("btnTortaTiempoTrazos.Image")));
            this.btnTortaTiempoTrazos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTortaTiempoTrazos.Location = new System.Drawing.Point(600, 34);
            this.btnTortaTiempoTrazos.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnTortaTiempoTrazos.Name = "btnTortaTiempoTrazos";
            this.btnTortaTiempoTrazos.Size = new System.Drawing.Size(75, 93);
            this.btnTortaTiempoTrazos.TabIndex = 61;
            this.btnTortaTiempoTrazos.Tag = "0";
            this.btnTortaTiempoTrazos.Text = "Tiempo por tipo de trazo";
            this.btnTortaTiempoTrazos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTortaTiempoTrazos.UseVisualStyleBackColor = true;
            this.btnTortaTiempoTrazos.Click += new System.EventHandler(this.btnTortaTiemposTrazos_Click);
            // 
            // panGrafo2
            // 
            this.panGrafo2.AutoSize = true;
            this.panGrafo2.BackColor = System.Drawing.Color.White;
            this.panGrafo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafo2.Location = new System.Drawing.Point(12, 282);
            this.panGrafo2.Name = "panGrafo2";
            this.panGrafo2.Size = new System.Drawing.Size(119, 94);
            this.panGrafo2.TabIndex = 63;
            this.panGrafo2.Paint += new System.Windows.Forms.PaintEventHandler(this.panGrafo2_Paint);
            // 
            // panGrafo1
            // 
            this.panGrafo1.AutoScroll = true;
            this.panGrafo1.BackColor = System.Drawing.Color.White;
            this.panGrafo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafo1.Location = new System.Drawing.Point(12, 160);
            this.panGrafo1.Name = "panGrafo1";
            this.panGrafo1.Size = new System.Drawing.Size(119, 94);
            this.panGrafo1.TabIndex = 64;
            this.panGrafo1.Paint += new System.Windows.Forms.PaintEventHandler(this.panGrafo1_Paint);
            // 
            // panGrafoComparado
            // 
            this.panGrafoComparado.AutoSize = true;
            this.panGrafoComparado.BackColor = System.Drawing.Color.White;
            this.panGrafoComparado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafoComparado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafoComparado.Location = new System.Drawing.Point(12, 405);
            this.panGrafoComparado.Name = "panGrafoComparado";
            this.panGrafoComparado.Size = new System.Drawing.Size(119, 94);
            this.panGrafoComparado.TabIndex = 62;
            this.panGrafoComparado.Paint += new System.Windows.Forms.PaintEventHandler(this.panGrafoComparado_Paint);
            // 
            // frmAnalisisGrafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 506);
            this.Controls.Add(this.panGrafoComparado);
            this.Controls.Add(this.panGrafo2);
            this.Controls.Add(this.panGrafo1);
            this.Controls.Add(this.btnTortaTiempoTrazos);
            this.Controls.Add(this.btnVerFasesSoloFisicas);
            this.Controls.Add(this.btnVerFasesTodas);
            this.Controls.Add(this.btnVerFasesSoloAereas);
            this.Controls.Add(this.btnTortaTrazos);
            this.Controls.Add(this.btnGrafBarraTiempo);
            this.Controls.Add(this.btnGrafBarraHilo);
            this.Controls.Add(this.btnGrafBarraPres);
            this.Controls.Add(this.btnGrafBarraVel);
            this.Controls.Add(this.btnGrafLineaPres);
            this.Controls.Add(this.btnGrafLineaVel);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.lblTituloGraficoComp);
            this.Controls.Add(this.lblTituloGrafico2);
            this.Controls.Add(this.lblTituloGrafico1);
            this.Controls.Add(this.panGraficoComparado);
            this.Controls.Add(this.panGrafico2);
            this.Controls.Add(this.panGrafico1);
            this.DoubleBuffered = true;
            this.Name = "frmAnalisisGrafico";
            this.ShowIcon = false;
            this.Text = "Gráficos de análisis";
            this.Load += new System.EventHandler(this.frmAnalisisGrafico_Load);
            this.Shown += new System.EventHandler(this.frmAnalisisGrafico_Shown);
            this.ResizeEnd += new System.EventHandler(this.frmAnalisisGrafico_ResizeEnd);
            this.Resize += new System.EventHandler(this.frmAnalisisGrafico_Resize);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panGrafico1;
        private System.Windows.Forms.Label lblTituloGrafico1;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsReprodSimult;
        private System.Windows.Forms.ToolStripButton tsExportar;
        private System.Windows.Forms.Button btnVerFasesSoloFisicas;
        private System.Windows.Forms.Button btnVerFasesTodas;
        private System.Windows.Forms.Button btnVerFasesSoloAereas;
        private System.Windows.Forms.Button btnGrafBarraTiempo;
        private System.Windows.Forms.Button btnGrafBarraHilo;
        private System.Windows.Forms.Button btnGrafBarraPres;
        private System.Windows.Forms.Button btnGrafBarraVel;
        private System.Windows.Forms.Button btnGrafLineaPres;
        private System.Windows.Forms.Button btnGrafLineaVel;
        private System.Windows.Forms.Panel panGrafico2;
        private System.Windows.Forms.Panel panGraficoComparado;
        private System.Windows.Forms.ToolStripButton tsVerInfo;
        private System.Windows.Forms.Label lblTituloGrafico2;
        private System.Windows.Forms.Label lblTituloGraficoComp;
        private System.Windows.Forms.Button btnTortaTrazos;
        private System.Windows.Forms.Button btnTortaTiempoTrazos;
        private System.Windows.Forms.Panel panGrafo2;
        private System.Windows.Forms.Panel panGrafo1;
        private System.Windows.Forms.Panel panGrafoComparado;
    }
}
