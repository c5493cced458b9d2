using System;

namespace egraphing.src
{
    partial class frmDatosCapturaMultiple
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
            this.dtpFechaActual = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaNacimiento = new System.Windows.Forms.DateTimePicker();
            this.lblCA_FecNac = new System.Windows.Forms.Label();
            this.txtCA_Caso = new System.Windows.Forms.TextBox();
            this.txtCA_NroInstitucion = new System.Windows.Forms.TextBox();
            this.txtCA_Edad = new System.Windows.Forms.TextBox();
            this.txtCA_Nombre = new System.Windows.Forms.TextBox();
            this.lblCA_FecActual = new System.Windows.Forms.Label();
            this.lblCA_Edad = new System.Windows.Forms.Label();
            this.lblCA_Caso = new System.Windows.Forms.Label();
            this.lblCA_Institucion = new System.Windows.Forms.Label();
            this.lblCA_Nombre = new System.Windows.Forms.Label();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dtpFechaActual
            // 
            this.dtpFechaActual.CustomFormat = "dd/MM/yyyy";
            this.dtpFechaActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpFechaActual.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaActual.Location = new System.Drawing.Point(106, 121);
            this.dtpFechaActual.MinDate = new System.DateTime(2018, 12, 1, 0, 0, 0, 0);
            this.dtpFechaActual.Name = "dtpFechaActual";
            this.dtpFechaActual.Size = new System.Drawing.Size(86, 22);
            this.dtpFechaActual.TabIndex = 16;
            // 
            // dtpFechaNacimiento
            // 
            this.dtpFechaNacimiento.CustomFormat = "dd/MM/yyyy";
            this.dtpFechaNacimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpFechaNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaNacimiento.Location = new System.Drawing.Point(105, 147);
            this.dtpFechaNacimiento.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFechaNacimiento.Name = "dtpFechaNacimiento";
            this.dtpFechaNacimiento.Size = new System.Drawing.Size(87, 22);
            this.dtpFechaNacimiento.TabIndex = 17;
            // 
            // lblCA_FecNac
            // 
            this.lblCA_FecNac.AutoSize = true;
            this.lblCA_FecNac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCA_FecNac.Location = new System.Drawing.Point(12, 149);
            this.lblCA_FecNac.Name = "lblCA_FecNac";
            this.lblCA_FecNac.Size = new System.Drawing.Size(91, 16);
            this.lblCA_FecNac.TabIndex = 27;
            this.lblCA_FecNac.Text = "Fecha Nacim.";
            // 
            // txtCA_Caso
            // 
            this.txtCA_Caso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_Caso.Location = new System.Drawing.Point(12, 197);
            this.txtCA_Caso.MaxLength = 40;
            this.txtCA_Caso.Name = "txtCA_Caso";
            this.txtCA_Caso.Size = new System.Drawing.Size(349, 22);
            this.txtCA_Caso.TabIndex = 18;
            // 
            // txtCA_NroInstitucion
            // 
            this.txtCA_NroInstitucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_NroInstitucion.Location = new System.Drawing.Point(12, 82);
            this.txtCA_NroInstitucion.Name = "txtCA_NroInstitucion";
            this.txtCA_NroInstitucion.Size = new System.Drawing.Size(349, 22);
            this.txtCA_NroInstitucion.TabIndex = 15;
            // 
            // txtCA_Edad
            // 
            this.txtCA_Edad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCA_Edad.Enabled = false;
            this.txtCA_Edad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_Edad.Location = new System.Drawing.Point(260, 149);
            this.txtCA_Edad.Name = "txtCA_Edad";
            this.txtCA_Edad.Size = new System.Drawing.Size(101, 15);
            this.txtCA_Edad.TabIndex = 19;
            this.txtCA_Edad.TabStop = false;
            this.txtCA_Edad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCA_Nombre
            // 
            this.txtCA_Nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCA_Nombre.Location = new System.Drawing.Point(12, 29);
            this.txtCA_Nombre.Name = "txtCA_Nombre";
            this.txtCA_Nombre.Size = new System.Drawing.Size(349, 22);
            this.txtCA_Nombre.TabIndex = 14;
            // 
            // lblCA_FecActual
            // 
            this.lblCA_FecActual.AutoSize = true;
            this.lblCA_FecActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCA_FecActual.Location = new System.Drawing.Point(12, 121);
            this.lblCA_FecActual.Name = "lblCA_FecActual";
            this.lblCA_FecActual.Size = new System.Drawing.Size(86, 16);
            this.lblCA_FecActual.TabIndex = 26;
            this.lblCA_FecActual.Text = "Fecha Actual";
            // 
            // lblCA_Edad
            // 
            this.lblCA_Edad.AutoSize = true;
            this.lblCA_Edad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCA_Edad.Location = new System.Drawing.Point(216, 149);
            this.lblCA_Edad.Name = "lblCA_Edad";
            this.lblCA_Edad.Size = new System.Drawing.Size(41, 16);
            this.lblCA_Edad.TabIndex = 25;
            this.lblCA_Edad.Text = "Edad";
            // 
            // lblCA_Caso
            // 
            this.lblCA_Caso.AutoSize = true;
            this.lblCA_Caso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCA_Caso.Location = new System.Drawing.Point(12, 177);
            this.lblCA_Caso.Name = "lblCA_Caso";
            this.lblCA_Caso.Size = new System.Drawing.Size(168, 16);
            this.lblCA_Caso.TabIndex = 24;
            this.lblCA_Caso.Text = "Caso (hasta 33 caracteres)";
            // 
            // lblCA_Institucion
            // 
            this.lblCA_Institucion.AutoSize = true;
            this.lblCA_Institucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCA_Institucion.Location = new System.Drawing.Point(12, 62);
            this.lblCA_Institucion.Name = "lblCA_Institucion";
            this.lblCA_Institucion.Size = new System.Drawing.Size(91, 16);
            this.lblCA_Institucion.TabIndex = 22;
            this.lblCA_Institucion.Text = "Institución - Nº";
            // 
            // lblCA_Nombre
            // 
            this.lblCA_Nombre.AutoSize = true;
            this.lblCA_Nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCA_Nombre.Location = new System.Drawing.Point(12, 9);
            this.lblCA_Nombre.Name = "lblCA_Nombre";
            this.lblCA_Nombre.Size = new System.Drawing.Size(57, 16);
            this.lblCA_Nombre.TabIndex = 20;
            this.lblCA_Nombre.Text = "Nombre";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAceptar.Location = new System.Drawing.Point(277, 262);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(84, 34);
            this.btnAceptar.TabIndex = 28;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmDatosCapturaMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 318);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.dtpFechaActual);
            this.Controls.Add(this.dtpFechaNacimiento);
            this.Controls.Add(this.lblCA_FecNac);
            this.Controls.Add(this.txtCA_Caso);
            this.Controls.Add(this.txtCA_NroInstitucion);
            this.Controls.Add(this.txtCA_Edad);
            this.Controls.Add(this.txtCA_Nombre);
            this.Controls.Add(this.lblCA_FecActual);
            this.Controls.Add(this.lblCA_Edad);
            this.Controls.Add(this.lblCA_Caso);
            this.Controls.Add(this.lblCA_Institucion);
            this.Controls.Add(this.lblCA_Nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDatosCapturaMultiple";
            this.Text = "Datos para la captura múltiple...";
            this.Load += new System.EventHandler(this.frmDatosCapturaMultiple_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
            Idioma(this);
        }

        #endregion
        private System.Windows.Forms.DateTimePicker dtpFechaActual;
        private System.Windows.Forms.DateTimePicker dtpFechaNacimiento;
        private System.Windows.Forms.Label lblCA_FecNac;
        private System.Windows.Forms.TextBox txtCA_Caso;
        private System.Windows.Forms.TextBox txtCA_NroInstitucion;
        private System.Windows.Forms.TextBox txtCA_Edad;
        private System.Windows.Forms.TextBox txtCA_Nombre;
        private System.Windows.Forms.Label lblCA_FecActual;
        private System.Windows.Forms.Label lblCA_Edad;
        private System.Windows.Forms.Label lblCA_Caso;
        private System.Windows.Forms.Label lblCA_Institucion;
        private System.Windows.Forms.Label lblCA_Nombre;
        private System.Windows.Forms.Button btnAceptar;
    }
}
