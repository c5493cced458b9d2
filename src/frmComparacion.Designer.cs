namespace egraphing.src
{
    partial class frmComparacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComparacion));
            this.panContenido = new System.Windows.Forms.Panel();
            this.panSeleccionParaComparar = new System.Windows.Forms.Panel();
            this.btnVerFasesSoloFisicas = new System.Windows.Forms.Button();
            this.btnVerFasesTodas = new System.Windows.Forms.Button();
            this.btnCancelarSeleccion = new System.Windows.Forms.Button();
            this.btnVerFasesSoloAereas = new System.Windows.Forms.Button();
            this.lblSeleccionComparar = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsAgregar = new System.Windows.Forms.ToolStripButton();
            this.btnGrafLineaVel = new System.Windows.Forms.Button();
            this.btnGrafLineaPres = new System.Windows.Forms.Button();
            this.btnGrafBarraVel = new System.Windows.Forms.Button();
            this.btnGrafBarraPres = new System.Windows.Forms.Button();
            this.btnGrafBarraHilo = new System.Windows.Forms.Button();
            this.btnGrafBarraTiempo = new System.Windows.Forms.Button();
            this.btnExportarComparados = new System.Windows.Forms.Button();
            this.panSeleccionParaComparar.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panContenido
            // 
            this.panContenido.AutoScroll = true;
            this.panContenido.Location = new System.Drawing.Point(5, 143);
            this.panContenido.Name = "panContenido";
            this.panContenido.Size = new System.Drawing.Size(971, 352);
            this.panContenido.TabIndex = 3;
            // 
            // panSeleccionParaComparar
            // 
            this.panSeleccionParaComparar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panSeleccionParaComparar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSeleccionParaComparar.Controls.Add(this.btnVerFasesSoloFisicas);
            this.panSeleccionParaComparar.Controls.Add(this.btnVerFasesTodas);
            this.panSeleccionParaComparar.Controls.Add(this.btnCancelarSeleccion);
            this.panSeleccionParaComparar.Controls.Add(this.btnVerFasesSoloAereas);
            this.panSeleccionParaComparar.Controls.Add(this.lblSeleccionComparar);
            this.panSeleccionParaComparar.Location = new System.Drawing.Point(5, 35);
            this.panSeleccionParaComparar.Name = "panSeleccionParaComparar";
            this.panSeleccionParaComparar.Size = new System.Drawing.Size(972, 103);
            this.panSeleccionParaComparar.TabIndex = 22;
            this.panSeleccionParaComparar.Visible = false;
            // 
            // btnVerFasesSoloFisicas
            // 
            this.btnVerFasesSoloFisicas.BackColor = System.Drawing.Color.Transparent;
            this.btnVerFasesSoloFisicas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVerFasesSoloFisicas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnVerFasesSoloFisicas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnVerFasesSoloFisicas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerFasesSoloFisicas.Image = ((System.Drawing.Image)(resources.GetObject("btnVerFasesSoloFisicas.Image")));
            this.btnVerFasesSoloFisicas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerFasesSoloFisicas.Location = new System.Drawing.Point(679, 8);
            this.btnVerFasesSoloFisicas.Name = "btnVerFasesSoloFisicas";
            this.btnVerFasesSoloFisicas.Size = new System.Drawing.Size(136, 26);
            this.btnVerFasesSoloFisicas.TabIndex = 25;
            this.btnVerFasesSoloFisicas.Text = "Solo fases físicas";
            this.btnVerFasesSoloFisicas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerFasesSoloFisicas.UseVisualStyleBackColor = false;
            this.btnVerFasesSoloFisicas.Click += new System.EventHandler(this.btnVerFasesSoloFisicas_Click);
            // 
            // btnVerFasesTodas
            // 
            this.btnVerFasesTodas.BackColor = System.Drawing.Color.Transparent;
            this.btnVerFasesTodas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVerFasesTodas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnVerFasesTodas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnVerFasesTodas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerFasesTodas.Image = ((System.Drawing.Image)(resources.GetObject("btnVerFasesTodas.Image")));
            this.btnVerFasesTodas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerFasesTodas.Location = new System.Drawing.Point(679, 74);
            this.btnVerFasesTodas.Name = "btnVerFasesTodas";
            this.btnVerFasesTodas.Size = new System.Drawing.Size(136, 26);
            this.btnVerFasesTodas.TabIndex = 24;
            this.btnVerFasesTodas.Text = "Todas las fases";
            this.btnVerFasesTodas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerFasesTodas.UseVisualStyleBackColor = false;
            this.btnVerFasesTodas.Click += new System.EventHandler(this.btnVerFasesTodas_Click);
            // 
            // btnCancelarSeleccion
            // 
            this.btnCancelarSeleccion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancelarSeleccion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnCancelarSeleccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarSeleccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarSeleccion.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarSeleccion.Image")));
            this.btnCancelarSeleccion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelarSeleccion.Location = new System.Drawing.Point(688, 37);
            this.btnCancelarSeleccion.Name = "btnCancelarSeleccion";
            this.btnCancelarSeleccion.Size = new System.Drawing.Size(99, 32);
            this.btnCancelarSeleccion.TabIndex = 29;
            this.btnCancelarSeleccion.Text = "Cancelar";
            this.btnCancelarSeleccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarSeleccion.UseVisualStyleBackColor = true;
            this.btnCancelarSeleccion.Click += new System.EventHandler(this.btnCancelarSeleccion_Click);
            // 
            // btnVerFasesSoloAereas
            // 
            this.btnVerFasesSoloAereas.BackColor = System.Drawing.Color.Transparent;
            this.btnVerFasesSoloAereas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVerFasesSoloAereas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnVerFasesSoloAereas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnVerFasesSoloAereas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerFasesSoloAereas.Image = ((System.Drawing.Image)(resources.GetObject("btnVerFasesSoloAereas.Image")));
            this.btnVerFasesSoloAereas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerFasesSoloAereas.Location = new System.Drawing.Point(679, 41);
            this.btnVerFasesSoloAereas.Name = "btnVerFasesSoloAereas";
            this.btnVerFasesSoloAereas.Size = new System.Drawing.Size(136, 26);
            this.btnVerFasesSoloAereas.TabIndex = 24;
            this.btnVerFasesSoloAereas.Text = "Solo fases aéreas";
            this.btnVerFasesSoloAereas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerFasesSoloAereas.UseVisualStyleBackColor = false;
            this.btnVerFasesSoloAereas.Click += new System.EventHandler(this.btnVerFasesSoloAereas_Click);
            // 
            // lblSeleccionComparar
            // 
            this.lblSeleccionComparar.AutoSize = true;
            this.lblSeleccionComparar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeleccionComparar.Location = new System.Drawing.Point(238, 45);
            this.lblSeleccionComparar.Name = "lblSeleccionComparar";
            this.lblSeleccionComparar.Size = new System.Drawing.Size(444, 16);
            this.lblSeleccionComparar.TabIndex = 0;
            this.lblSeleccionComparar.Text = "Seleccione el caso con el que desea comparar o haga click en";
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.SystemColors.Control;
            this.tsMenu.Font = new System.Drawing.Font("Segoe UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAgregar});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(981, 31);
            this.tsMenu.TabIndex = 20;
            // 
            // tsAgregar
            // 
            this.tsAgregar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsAgregar.Image = ((System.Drawing.Image)(resources.GetObject("tsAgregar.Image")));
            this.tsAgregar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAgregar.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.tsAgregar.Name = "tsAgregar";
            this.tsAgregar.Size = new System.Drawing.Size(132, 28);
            this.tsAgregar.Text = "Agregar archivos...";
            this.tsAgregar.Click += new System.EventHandler(this.tsAgregar_Click);
            // 
            // btnGrafLineaVel
            // 
            this.btnGrafLineaVel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafLineaVel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnGrafLineaVel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnGrafLineaVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafLineaVel.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafLineaVel.Image")));
            this.btnGrafLineaVel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafLineaVel.Location = new System.Drawing.Point(5, 44);
            this.btnGrafLineaVel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafLineaVel.Name = "btnGrafLineaVel";
            this.btnGrafLineaVel.Size = new System.Drawing.Size(75, 93);
            this.btnGrafLineaVel.TabIndex = 23;
            this.btnGrafLineaVel.Tag = "0";
            this.btnGrafLineaVel.Text = "Línea de\r\nVelocidad";
            this.btnGrafLineaVel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafLineaVel.UseVisualStyleBackColor = true;
            this.btnGrafLineaVel.Click += new System.EventHandler(this.btnGrafLineaVel_Click);
            // 
            // btnGrafLineaPres
            // 
            this.btnGrafLineaPres.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafLineaPres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnGrafLineaPres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnGrafLineaPres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafLineaPres.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafLineaPres.Image")));
            this.btnGrafLineaPres.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafLineaPres.Location = new System.Drawing.Point(89, 44);
            this.btnGrafLineaPres.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafLineaPres.Name = "btnGrafLineaPres";
            this.btnGrafLineaPres.Size = new System.Drawing.Size(75, 93);
            this.btnGrafLineaPres.TabIndex = 23;
            this.btnGrafLineaPres.Tag = "0";
            this.btnGrafLineaPres.Text = "Línea de\r\nPresión";
            this.btnGrafLineaPres.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafLineaPres.UseVisualStyleBackColor = true;
            this.btnGrafLineaPres.Click += new System.EventHandler(this.btnGrafLineaPres_Click);
            // 
            // btnGrafBarraVel
            // 
            this.btnGrafBarraVel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraVel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnGrafBarraVel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnGrafBarraVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraVel.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraVel.Image")));
            this.btnGrafBarraVel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraVel.Location = new System.Drawing.Point(173, 44);
            this.btnGrafBarraVel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraVel.Name = "btnGrafBarraVel";
            this.btnGrafBarraVel.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraVel.TabIndex = 23;
            this.btnGrafBarraVel.Tag = "0";
            this.btnGrafBarraVel.Text = "Velocidad";
            this.btnGrafBarraVel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraVel.UseVisualStyleBackColor = true;
            this.btnGrafBarraVel.Click += new System.EventHandler(this.btnGrafBarraVel_Click);
            // 
            // btnGrafBarraPres
            // 
            this.btnGrafBarraPres.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraPres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnGrafBarraPres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnGrafBarraPres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraPres.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraPres.Image")));
            this.btnGrafBarraPres.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraPres.Location = new System.Drawing.Point(257, 44);
            this.btnGrafBarraPres.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraPres.Name = "btnGrafBarraPres";
            this.btnGrafBarraPres.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraPres.TabIndex = 23;
            this.btnGrafBarraPres.Tag = "0";
            this.btnGrafBarraPres.Text = "Presión";
            this.btnGrafBarraPres.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraPres.UseVisualStyleBackColor = true;
            this.btnGrafBarraPres.Click += new System.EventHandler(this.btnGrafBarraPres_Click);
            // 
            // btnGrafBarraHilo
            // 
            this.btnGrafBarraHilo.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraHilo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnGrafBarraHilo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnGrafBarraHilo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraHilo.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraHilo.Image")));
            this.btnGrafBarraHilo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraHilo.Location = new System.Drawing.Point(341, 44);
            this.btnGrafBarraHilo.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraHilo.Name = "btnGrafBarraHilo";
            this.btnGrafBarraHilo.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraHilo.TabIndex = 23;
            this.btnGrafBarraHilo.Tag = "0";
            this.btnGrafBarraHilo.Text = "Hilos";
            this.btnGrafBarraHilo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraHilo.UseVisualStyleBackColor = true;
            this.btnGrafBarraHilo.Click += new System.EventHandler(this.btnGrafBarraHilo_Click);
            // 
            // btnGrafBarraTiempo
            // 
            this.btnGrafBarraTiempo.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGrafBarraTiempo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnGrafBarraTiempo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnGrafBarraTiempo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrafBarraTiempo.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafBarraTiempo.Image")));
            this.btnGrafBarraTiempo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGrafBarraTiempo.Location = new System.Drawing.Point(425, 44);
            this.btnGrafBarraTiempo.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnGrafBarraTiempo.Name = "btnGrafBarraTiempo";
            this.btnGrafBarraTiempo.Size = new System.Drawing.Size(75, 93);
            this.btnGrafBarraTiempo.TabIndex = 23;
            this.btnGrafBarraTiempo.Tag = "0";
            this.btnGrafBarraTiempo.Text = "Tiempo";
            this.btnGrafBarraTiempo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGrafBarraTiempo.UseVisualStyleBackColor = true;
            this.btnGrafBarraTiempo.Click += new System.EventHandler(this.btnGrafBarraTiempo_Click);
            // 
            // btnExportarComparados
            // 
            this.btnExportarComparados.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnExportarComparados.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnExportarComparados.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnExportarComparados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportarComparados.Image = ((System.Drawing.Image)(resources.GetObject("btnExportarComparados.Image")));
            this.btnExportarComparados.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExportarComparados.Location = new System.Drawing.Point(509, 44);
            this.btnExportarComparados.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnExportarComparados.Name = "btnExportarComparados";
            this.btnExportarComparados.Size = new System.Drawing.Size(75, 93);
            this.btnExportarComparados.TabIndex = 24;
            this.btnExportarComparados.Tag = "0";
            this.btnExportarComparados.Text = "Exportar Comparado";
            this.btnExportarComparados.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExportarComparados.UseVisualStyleBackColor = true;
            this.btnExportarComparados.Click += new System.EventHandler(this.btnExportarComparados_Click);
            // 
            // frmComparacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 499);
            this.Controls.Add(this.btnGrafBarraTiempo);
            this.Controls.Add(this.btnGrafBarraHilo);
            this.Controls.Add(this.btnGrafBarraPres);
            this.Controls.Add(this.btnGrafBarraVel);
            this.Controls.Add(this.btnGrafLineaPres);
            this.Controls.Add(this.btnGrafLineaVel);
            this.Controls.Add(this.btnExportarComparados);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.panContenido);
            this.Controls.Add(this.panSeleccionParaComparar);
            this.DoubleBuffered = true;
            this.Name = "frmComparacion";
            this.ShowIcon = false;
            this.Text = "Comparación múltiple";
            this.Activated += new System.EventHandler(this.frmComparacion_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmComparacion_FormClosed);
            this.Load += new System.EventHandler(this.frmComparacion_Load);
            this.ResizeEnd += new System.EventHandler(this.frmComparacion_ResizeEnd);
            this.Resize += new System.EventHandler(this.frmComparacion_Resize);
            this.panSeleccionParaComparar.ResumeLayout(false);
            this.panSeleccionParaComparar.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panContenido;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsAgregar;
        private System.Windows.Forms.Panel panSeleccionParaComparar;
        private System.Windows.Forms.Label lblSeleccionComparar;
        private System.Windows.Forms.Button btnCancelarSeleccion;
        private System.Windows.Forms.Button btnGrafLineaVel;
        private System.Windows.Forms.Button btnGrafLineaPres;
        private System.Windows.Forms.Button btnGrafBarraVel;
        private System.Windows.Forms.Button btnGrafBarraPres;
        private System.Windows.Forms.Button btnGrafBarraHilo;
        private System.Windows.Forms.Button btnGrafBarraTiempo;
        private System.Windows.Forms.Button btnExportarComparados;
        private System.Windows.Forms.Button btnVerFasesSoloFisicas;
        private System.Windows.Forms.Button btnVerFasesSoloAereas;
        private System.Windows.Forms.Button btnVerFasesTodas;
    }
}
