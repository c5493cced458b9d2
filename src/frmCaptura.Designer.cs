namespace egraphing.src
{
    partial class frmCaptura
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnIniciar;
        private System.Windows.Forms.GroupBox pnlCantidad;
        private System.Windows.Forms.RadioButton rbCant_Multiple;
        private System.Windows.Forms.RadioButton rbCant_Simple;
        private System.Windows.Forms.GroupBox pnlFondo;
        private System.Windows.Forms.Button btnSelColor;
        private System.Windows.Forms.RadioButton rbFondo_Imagen;
        private System.Windows.Forms.RadioButton rbFondo_Color;
        private System.Windows.Forms.RadioButton rbFondo_Tinta;
        private System.Windows.Forms.RadioButton rbFondo_Ninguno;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.PictureBox picPantalla;
        private System.Windows.Forms.Button btnSelArchivo;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaptura));
            this.btnIniciar = new System.Windows.Forms.Button();
            this.pnlCantidad = new System.Windows.Forms.GroupBox();
            this.rbCant_Multiple = new System.Windows.Forms.RadioButton();
            this.rbCant_Simple = new System.Windows.Forms.RadioButton();
            this.pnlFondo = new System.Windows.Forms.GroupBox();
            this.btnSelArchivo = new System.Windows.Forms.Button();
            this.btnSelColor = new System.Windows.Forms.Button();
            this.rbFondo_Imagen = new System.Windows.Forms.RadioButton();
            this.rbFondo_Color = new System.Windows.Forms.RadioButton();
            this.rbFondo_Tinta = new System.Windows.Forms.RadioButton();
            this.rbFondo_Ninguno = new System.Windows.Forms.RadioButton();
            this.picPantalla = new System.Windows.Forms.PictureBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlCantidad.SuspendLayout();
            this.pnlFondo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPantalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIniciar
            // 
            this.btnIniciar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnIniciar.Location = new System.Drawing.Point(379, 302);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(84, 34);
            this.btnIniciar.TabIndex = 0;
            this.btnIniciar.Text = "Iniciar";
            this.btnIniciar.UseVisualStyleBackColor = true;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // pnlCantidad
            // 
            this.pnlCantidad.Controls.Add(this.rbCant_Multiple);
            this.pnlCantidad.Controls.Add(this.rbCant_Simple);
            this.pnlCantidad.Location = new System.Drawing.Point(248, 12);
            this.pnlCantidad.Name = "pnlCantidad";
            this.pnlCantidad.Size = new System.Drawing.Size(215, 61);
            this.pnlCantidad.TabIndex = 2;
            this.pnlCantidad.TabStop = false;
            this.pnlCantidad.Text = "Cantidad";
            // 
            // rbCant_Multiple
            // 
            this.rbCant_Multiple.AutoSize = true;
            this.rbCant_Multiple.Location = new System.Drawing.Point(123, 25);
            this.rbCant_Multiple.Name = "rbCant_Multiple";
            this.rbCant_Multiple.Size = new System.Drawing.Size(61, 17);
            this.rbCant_Multiple.TabIndex = 4;
            this.rbCant_Multiple.TabStop = true;
            this.rbCant_Multiple.Text = "Múltiple";
            this.rbCant_Multiple.UseVisualStyleBackColor = true;
            // 
            // rbCant_Simple
            // 
            this.rbCant_Simple.AutoSize = true;
            this.rbCant_Simple.Checked = true;
            this.rbCant_Simple.Location = new System.Drawing.Point(30, 25);
            this.rbCant_Simple.Name = "rbCant_Simple";
            this.rbCant_Simple.Size = new System.Drawing.Size(56, 17);
            this.rbCant_Simple.TabIndex = 3;
            this.rbCant_Simple.TabStop = true;
            this.rbCant_Simple.Text = "Simple";
            this.rbCant_Simple.UseVisualStyleBackColor = true;
            // 
            // pnlFondo
            // 
            this.pnlFondo.Controls.Add(this.btnSelArchivo);
            this.pnlFondo.Controls.Add(this.btnSelColor);
            this.pnlFondo.Controls.Add(this.rbFondo_Imagen);
            this.pnlFondo.Controls.Add(this.rbFondo_Color);
            this.pnlFondo.Controls.Add(this.rbFondo_Tinta);
            this.pnlFondo.Controls.Add(this.rbFondo_Ninguno);
            this.pnlFondo.Location = new System.Drawing.Point(12, 12);
            this.pnlFondo.Name = "pnlFondo";
            this.pnlFondo.Size = new System.Drawing.Size(230, 284);
            this.pnlFondo.TabIndex = 3;
            this.pnlFondo.TabStop = false;
            this.pnlFondo.Text = "Fondo";
            // 
            // btnSelArchivo
            // 
            this.btnSelArchivo.Enabled = false;
            this.btnSelArchivo.Location = new System.Drawing.Point(72, 172);
            this.btnSelArchivo.Name = "btnSelArchivo";
            this.btnSelArchivo.Size = new System.Drawing.Size(100, 23);
            this.btnSelArchivo.TabIndex = 12;
            this.btnSelArchivo.Text = "Seleccionar...";
            this.btnSelArchivo.UseVisualStyleBackColor = true;
            this.btnSelArchivo.Click += new System.EventHandler(this.btnSelArchivo_Click);
            // 
            // btnSelColor
            // 
            this.btnSelColor.Enabled = false;
            this.btnSelColor.Location = new System.Drawing.Point(61, 121);
            this.btnSelColor.Name = "btnSelColor";
            this.btnSelColor.Size = new System.Drawing.Size(90, 23);
            this.btnSelColor.TabIndex = 9;
            this.btnSelColor.Text = "Seleccionar...";
            this.btnSelColor.UseVisualStyleBackColor = true;
            this.btnSelColor.Click += new System.EventHandler(this.btnSelColor_Click);
            // 
            // rbFondo_Imagen
            // 
            this.rbFondo_Imagen.AutoSize = true;
            this.rbFondo_Imagen.Location = new System.Drawing.Point(6, 175);
            this.rbFondo_Imagen.Name = "rbFondo_Imagen";
            this.rbFondo_Imagen.Size = new System.Drawing.Size(60, 17);
            this.rbFondo_Imagen.TabIndex = 8;
            this.rbFondo_Imagen.Text = "Imagen";
            this.rbFondo_Imagen.UseVisualStyleBackColor = true;
            this.rbFondo_Imagen.CheckedChanged += new System.EventHandler(this.rbFondo_Imagen_CheckedChanged);
            // 
            // rbFondo_Color
            // 
            this.rbFondo_Color.AutoSize = true;
            this.rbFondo_Color.Location = new System.Drawing.Point(6, 124);
            this.rbFondo_Color.Name = "rbFondo_Color";
            this.rbFondo_Color.Size = new System.Drawing.Size(49, 17);
            this.rbFondo_Color.TabIndex = 7;
            this.rbFondo_Color.Text = "Color";
            this.rbFondo_Color.UseVisualStyleBackColor = true;
            this.rbFondo_Color.CheckedChanged += new System.EventHandler(this.rbFondo_Color_CheckedChanged);
            // 
            // rbFondo_Tinta
            // 
            this.rbFondo_Tinta.AutoSize = true;
            this.rbFondo_Tinta.Location = new System.Drawing.Point(6, 73);
            this.rbFondo_Tinta.Name = "rbFondo_Tinta";
            this.rbFondo_Tinta.Size = new System.Drawing.Size(133, 17);
            this.rbFondo_Tinta.TabIndex = 6;
            this.rbFondo_Tinta.Text = "Negro (trazo no visible)";
            this.rbFondo_Tinta.UseVisualStyleBackColor = true;
            this.rbFondo_Tinta.CheckedChanged += new System.EventHandler(this.rbFondo_Tinta_CheckedChanged);
            // 
            // rbFondo_Ninguno
            // 
            this.rbFondo_Ninguno.AutoSize = true;
            this.rbFondo_Ninguno.Checked = true;
            this.rbFondo_Ninguno.Location = new System.Drawing.Point(6, 24);
            this.rbFondo_Ninguno.Name = "rbFondo_Ninguno";
            this.rbFondo_Ninguno.Size = new System.Drawing.Size(99, 17);
            this.rbFondo_Ninguno.TabIndex = 5;
            this.rbFondo_Ninguno.TabStop = true;
            this.rbFondo_Ninguno.Text = "Blanco (default)";
            this.rbFondo_Ninguno.UseVisualStyleBackColor = true;
            this.rbFondo_Ninguno.CheckedChanged += new System.EventHandler(this.rbFondo_Ninguno_CheckedChanged);
            // 
            // picPantalla
            // 
            this.picPantalla.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picPantalla.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picPantalla.Location = new System.Drawing.Point(293, 132);
            this.picPantalla.Name = "picPantalla";
            this.picPantalla.Size = new System.Drawing.Size(127, 71);
            this.picPantalla.TabIndex = 13;
            this.picPantalla.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(248, 79);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(215, 217);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // frmCaptura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 344);
            this.Controls.Add(this.picPantalla);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pnlFondo);
            this.Controls.Add(this.pnlCantidad);
            this.Controls.Add(this.btnIniciar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCaptura";
            this.Text = "Tomar captura...";
            this.Load += new System.EventHandler(this.frmCaptura_Load);
            this.pnlCantidad.ResumeLayout(false);
            this.pnlCantidad.PerformLayout();
            this.pnlFondo.ResumeLayout(false);
            this.pnlFondo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPantalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
