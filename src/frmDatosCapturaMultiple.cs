/*
 * Gathers a name, institution, current date, birth date and case text for a multiple capture.
 * Clicking Aceptar copies the control values into the public properties and sets DialogResult to
 * OK, so callers should read those properties only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace egraphing.src
{
    public partial class frmDatosCapturaMultiple : FormBase
    {

        public frmDatosCapturaMultiple()
        {
            InitializeComponent();
        }

        private void frmDatosCapturaMultiple_Load(object sender, EventArgs e)
        {
            // Replaces the designer's default value so the form opens on today's date.
            dtpFechaActual.Value = DateTime.Now;
            Idioma(this);
        }

        public string Nombre
        {
            get;
            set;
        }

        public string Institucion
        {
            get;
            set;
        }

        public DateTime Fecha
        {
            get;
            set;
        }

        public DateTime FechaNacimiento
        {
            get;
            set;
        }

        public string DescripcionCaso
        {
            get;
            set;
        }

        /// <summary>
        /// The properties stay null or default until this runs. Setting DialogResult closes a modal
        /// dialog with OK.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Nombre = txtCA_Nombre.Text;
            Institucion = txtCA_NroInstitucion.Text;
            Fecha = dtpFechaActual.Value;
            FechaNacimiento = dtpFechaNacimiento.Value;
            DescripcionCaso = txtCA_Caso.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }     
    }
}
