namespace egraphing.src
{
    partial class frmAnalisisInfoAdicional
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
            this.lvInfo = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lvInfo
            // 
            this.lvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInfo.FullRowSelect = true;
            this.lvInfo.GridLines = true;
            this.lvInfo.Name = "lvInfo";
            this.lvInfo.TabIndex = 0;
            this.lvInfo.View = System.Windows.Forms.View.Details;
            // 
            // frmAnalisisInfoAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.lvInfo);
            this.Name = "frmAnalisisInfoAdicional";
            this.Text = "Datos adicionales";
            this.Load += new System.EventHandler(this.frmAnalisisInfoAdicional_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvInfo;
    }
}
