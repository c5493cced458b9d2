namespace egraphing.src
{
    partial class frmReprodSimult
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReprodSimult));
            this.panGrafo1 = new System.Windows.Forms.Panel();
            this.panGrafo2 = new System.Windows.Forms.Panel();
            this.grpRE_Control = new System.Windows.Forms.GroupBox();
            this.btnRE_Comienzo = new System.Windows.Forms.Button();
            this.btnRE_RepInstant = new System.Windows.Forms.Button();
            this.btnRE_Reproducir = new System.Windows.Forms.Button();
            this.btnRE_Pausa = new System.Windows.Forms.Button();
            this.grpRE_VelocidadReprod = new System.Windows.Forms.GroupBox();
            this.lblRE_Vel_Acelerado = new System.Windows.Forms.Label();
            this.lblRE_Vel_Lento = new System.Windows.Forms.Label();
            this.lblRE_Vel_Normal = new System.Windows.Forms.Label();
            this.slideVelocidad = new System.Windows.Forms.TrackBar();
            this.lblTitulo1 = new System.Windows.Forms.Label();
            this.lblTitulo2 = new System.Windows.Forms.Label();
            this.grpRE_Control.SuspendLayout();
            this.grpRE_VelocidadReprod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideVelocidad)).BeginInit();
            this.SuspendLayout();
            // 
            // panGrafo1
            // 
            this.panGrafo1.BackColor = System.Drawing.Color.White;
            this.panGrafo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafo1.Location = new System.Drawing.Point(12, 55);
            this.panGrafo1.Name = "panGrafo1";
            this.panGrafo1.Size = new System.Drawing.Size(394, 232);
            this.panGrafo1.TabIndex = 15;
            // 
            // panGrafo2
            // 
            this.panGrafo2.BackColor = System.Drawing.Color.White;
            this.panGrafo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panGrafo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGrafo2.Location = new System.Drawing.Point(412, 55);
            this.panGrafo2.Name = "panGrafo2";
            this.panGrafo2.Size = new System.Drawing.Size(394, 232);
            this.panGrafo2.TabIndex = 16;
            // 
            // grpRE_Control
            // 
            this.grpRE_Control.Controls.Add(this.btnRE_Comienzo);
            this.grpRE_Control.Controls.Add(this.btnRE_RepInstant);
            this.grpRE_Control.Controls.Add(this.btnRE_Reproducir);
            this.grpRE_Control.Controls.Add(this.btnRE_Pausa);
            this.grpRE_Control.Location = new System.Drawing.Point(12, 293);
            this.grpRE_Control.Name = "grpRE_Control";
            this.grpRE_Control.Size = new System.Drawing.Size(277, 69);
            this.grpRE_Control.TabIndex = 35;
            this.grpRE_Control.TabStop = false;
            this.grpRE_Control.Text = "Control de reproducción";
            // 
            // btnRE_Comienzo
            // 
            this.btnRE_Comienzo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Comienzo.FlatAppearance.BorderSize = 0;
            this.btnRE_Comienzo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnRE_Comienzo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnRE_Comienzo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Comienzo.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Comienzo.Image")));
            this.btnRE_Comienzo.Location = new System.Drawing.Point(11, 21);
            this.btnRE_Comienzo.Name = "btnRE_Comienzo";
            this.btnRE_Comienzo.Size = new System.Drawing.Size(39, 35);
            this.btnRE_Comienzo.TabIndex = 10;
            this.btnRE_Comienzo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Comienzo.UseVisualStyleBackColor = false;
            this.btnRE_Comienzo.Click += new System.EventHandler(this.btnRE_Comienzo_Click);
            // 
            // btnRE_RepInstant
            // 
            this.btnRE_RepInstant.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_RepInstant.FlatAppearance.BorderSize = 0;
            this.btnRE_RepInstant.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnRE_RepInstant.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnRE_RepInstant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_RepInstant.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_RepInstant.Image")));
            this.btnRE_RepInstant.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRE_RepInstant.Location = new System.Drawing.Point(146, 21);
            this.btnRE_RepInstant.Name = "btnRE_RepInstant";
            this.btnRE_RepInstant.Size = new System.Drawing.Size(125, 35);
            this.btnRE_RepInstant.TabIndex = 11;
            this.btnRE_RepInstant.Text = "Reproducción Instantánea";
            this.btnRE_RepInstant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRE_RepInstant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRE_RepInstant.UseVisualStyleBackColor = false;
            this.btnRE_RepInstant.Click += new System.EventHandler(this.btnRE_RepInstant_Click);
            // 
            // btnRE_Reproducir
            // 
            this.btnRE_Reproducir.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Reproducir.FlatAppearance.BorderSize = 0;
            this.btnRE_Reproducir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnRE_Reproducir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnRE_Reproducir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Reproducir.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Reproducir.Image")));
            this.btnRE_Reproducir.Location = new System.Drawing.Point(56, 21);
            this.btnRE_Reproducir.Name = "btnRE_Reproducir";
            this.btnRE_Reproducir.Size = new System.Drawing.Size(39, 35);
            this.btnRE_Reproducir.TabIndex = 9;
            this.btnRE_Reproducir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Reproducir.UseVisualStyleBackColor = false;
            this.btnRE_Reproducir.Click += new System.EventHandler(this.btnRE_Reproducir_Click);
            // 
            // btnRE_Pausa
            // 
            this.btnRE_Pausa.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRE_Pausa.FlatAppearance.BorderSize = 0;
            this.btnRE_Pausa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnRE_Pausa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btnRE_Pausa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRE_Pausa.Image = ((System.Drawing.Image)(resources.GetObject("btnRE_Pausa.Image")));
            this.btnRE_Pausa.Location = new System.Drawing.Point(101, 21);
            this.btnRE_Pausa.Name = "btnRE_Pausa";
            this.btnRE_Pausa.Size = new System.Drawing.Size(39, 35);
            this.btnRE_Pausa.TabIndex = 8;
            this.btnRE_Pausa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRE_Pausa.UseVisualStyleBackColor = false;
            this.btnRE_Pausa.Click += new System.EventHandler(this.btnRE_Pausa_Click);
            // 
            // grpRE_VelocidadReprod
            // 
            this.grpRE_VelocidadReprod.Controls.Add(this.lblRE_Vel_Acelerado);
            this.grpRE_VelocidadReprod.Controls.Add(this.lblRE_Vel_Lento);
            this.grpRE_VelocidadReprod.Controls.Add(this.lblRE_Vel_Normal);
            this.grpRE_VelocidadReprod.Controls.Add(this.slideVelocidad);
            this.grpRE_VelocidadReprod.Location = new System.Drawing.Point(295, 293);
            this.grpRE_VelocidadReprod.Name = "grpRE_VelocidadReprod";
            this.grpRE_VelocidadReprod.Size = new System.Drawing.Size(511, 69);
            this.grpRE_VelocidadReprod.TabIndex = 34;
            this.grpRE_VelocidadReprod.TabStop = false;
            this.grpRE_VelocidadReprod.Text = "Velocidad de Reproducción";
            // 
            // lblRE_Vel_Acelerado
            // 
            this.lblRE_Vel_Acelerado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Vel_Acelerado.Location = new System.Drawing.Point(446, 29);
            this.lblRE_Vel_Acelerado.Name = "lblRE_Vel_Acelerado";
            this.lblRE_Vel_Acelerado.Size = new System.Drawing.Size(59, 18);
            this.lblRE_Vel_Acelerado.TabIndex = 17;
            this.lblRE_Vel_Acelerado.Text = "Acelerado";
            this.lblRE_Vel_Acelerado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRE_Vel_Lento
            // 
            this.lblRE_Vel_Lento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Vel_Lento.Location = new System.Drawing.Point(6, 27);
            this.lblRE_Vel_Lento.Name = "lblRE_Vel_Lento";
            this.lblRE_Vel_Lento.Size = new System.Drawing.Size(39, 20);
            this.lblRE_Vel_Lento.TabIndex = 16;
            this.lblRE_Vel_Lento.Text = "Lento";
            this.lblRE_Vel_Lento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRE_Vel_Normal
            // 
            this.lblRE_Vel_Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRE_Vel_Normal.Location = new System.Drawing.Point(214, 46);
            this.lblRE_Vel_Normal.Name = "lblRE_Vel_Normal";
            this.lblRE_Vel_Normal.Size = new System.Drawing.Size(61, 18);
            this.lblRE_Vel_Normal.TabIndex = 15;
            this.lblRE_Vel_Normal.Text = "Normal";
            this.lblRE_Vel_Normal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRE_Vel_Normal.Click += new System.EventHandler(this.lblRE_Vel_Normal_Click);
            // 
            // slideVelocidad
            // 
            this.slideVelocidad.BackColor = System.Drawing.Color.WhiteSmoke;
            this.slideVelocidad.LargeChange = 4;
            this.slideVelocidad.Location = new System.Drawing.Point(51, 18);
            this.slideVelocidad.Maximum = 4;
            this.slideVelocidad.Minimum = -4;
            this.slideVelocidad.Name = "slideVelocidad";
            this.slideVelocidad.Size = new System.Drawing.Size(389, 45);
            this.slideVelocidad.TabIndex = 4;
            this.slideVelocidad.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // lblTitulo1
            // 
            this.lblTitulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo1.Location = new System.Drawing.Point(8, 9);
            this.lblTitulo1.Name = "lblTitulo1";
            this.lblTitulo1.Size = new System.Drawing.Size(370, 43);
            this.lblTitulo1.TabIndex = 42;
            this.lblTitulo1.Text = "Descripción del caso 1";
            // 
            // lblTitulo2
            // 
            this.lblTitulo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo2.Location = new System.Drawing.Point(408, 9);
            this.lblTitulo2.Name = "lblTitulo2";
            this.lblTitulo2.Size = new System.Drawing.Size(370, 43);
            this.lblTitulo2.TabIndex = 43;
            this.lblTitulo2.Text = "Descripción del caso 2";
            // 
            // frmReprodSimult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(818, 399);
            this.Controls.Add(this.lblTitulo2);
            this.Controls.Add(this.lblTitulo1);
            this.Controls.Add(this.grpRE_Control);
            this.Controls.Add(this.grpRE_VelocidadReprod);
            this.Controls.Add(this.panGrafo2);
            this.Controls.Add(this.panGrafo1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmReprodSimult";
            this.Text = "Reproducción Simultánea";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReprodSimult_FormClosing);
            this.Load += new System.EventHandler(this.frmReprodSimult_Load);
            this.grpRE_Control.ResumeLayout(false);
            this.grpRE_VelocidadReprod.ResumeLayout(false);
            this.grpRE_VelocidadReprod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideVelocidad)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panGrafo1;
        private System.Windows.Forms.Panel panGrafo2;
        private System.Windows.Forms.GroupBox grpRE_Control;
        private System.Windows.Forms.Button btnRE_Comienzo;
        private System.Windows.Forms.Button btnRE_RepInstant;
        private System.Windows.Forms.Button btnRE_Reproducir;
        private System.Windows.Forms.Button btnRE_Pausa;
        private System.Windows.Forms.GroupBox grpRE_VelocidadReprod;
        private System.Windows.Forms.Label lblRE_Vel_Acelerado;
        private System.Windows.Forms.Label lblRE_Vel_Lento;
        private System.Windows.Forms.Label lblRE_Vel_Normal;
        private System.Windows.Forms.TrackBar slideVelocidad;
        private System.Windows.Forms.Label lblTitulo1;
        private System.Windows.Forms.Label lblTitulo2;
    }
}
