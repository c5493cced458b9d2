/*
 * Collects the settings for a capture: a single or multiple count, and a background that is white,
 * black, a color picked in a dialog, or an image loaded from a file. Each background radio button
 * updates the shared fields and the small picPantalla preview together. The caller reads
 * EsMultiple, FondoColor, FondoImagen and FondoEsImagen after the form ends with DialogResult.OK.
 * A null FondoColor stands for white, and it also stays null while Color is checked but no color
 * has been accepted yet.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace egraphing.src
{
    public partial class frmCaptura : FormBase
    {
        bool esMultiple;

        public bool EsMultiple
        {
            get => esMultiple;
            set => esMultiple = value;
        }

        Color? fondoColor;

        public Color? FondoColor
        {
            get => fondoColor;
            set => fondoColor = value;
        }

        /// <summary>
        /// Owned by this form: it is disposed when replaced or when a non-image background is
        /// chosen, so callers must not keep it past the next selection.
        /// </summary>
        Image fondoImagen;

        public Image FondoImagen
        {
            get => fondoImagen;
            set => fondoImagen = value;
        }

        bool fondoEsImagen = false;

        public bool FondoEsImagen
        {
            get => fondoEsImagen;
            set => fondoEsImagen = value;
        }

        public frmCaptura()
        {
            InitializeComponent();
            Idioma(this);
        }

        private void btnSelColor_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                picPantalla.BackgroundImage = null;
                picPantalla.BackColor = colorDialog.Color;
                fondoColor = colorDialog.Color;
            }
        }

        private void btnSelArchivo_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = "c:/";
            // The filter gets a single entry made of every GDI+ encoder's extension list, each
            // followed by ';', giving "Archivos de imagen|*.BMP;...;*.PNG;".
            ImageCodecInfo[] imgCoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            string filter = "Archivos de imagen|";

            foreach (ImageCodecInfo enc in imgCoders)
            {
                filter += (enc.FilenameExtension) + ";";
            }

            openFileDialog.Filter = filter;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    picPantalla.BackgroundImage = Image.FromFile(openFileDialog.FileName);
                    // The image chosen before is released, and with it its file.
                    fondoImagen?.Dispose();
                    fondoImagen = picPantalla.BackgroundImage;
                }
                catch (OutOfMemoryException)
                {
                    // Image.FromFile's answer to a file that is not an image: the choice before
                    // it stays.
                    MessageBox.Show(Resource1.ResourceManager.GetString("Error", cultureInfo) + Environment.NewLine + openFileDialog.FileName, "e-graphing");
                }
            }
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Setting DialogResult ends a modal display of the form. The count choice is stored only
        /// here, so leaving the form any other way keeps esMultiple at its earlier value.
        /// </summary>
        private void btnIniciar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            esMultiple = rbCant_Multiple.Checked;
        }

        private void frmCaptura_Load(object sender, EventArgs e)
        {
            fondoColor = null;
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing and the button gaining the check. Testing
        /// sender.Checked lets only the newly checked option reset the state.
        /// </summary>
        private void rbFondo_Ninguno_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                fondoEsImagen = false;
                fondoImagen?.Dispose();
                fondoImagen = null;
                fondoColor = null;
                picPantalla.BackgroundImage = null;
                picPantalla.BackColor = Color.WhiteSmoke;
            }
        }

        private void rbFondo_Tinta_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                fondoEsImagen = false;
                fondoImagen?.Dispose();
                fondoImagen = null;
                fondoColor = Color.Black;
                picPantalla.BackgroundImage = null;
                picPantalla.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Checking this clears fondoColor to null until the dialog returns OK, so an unconfirmed
        /// color choice looks the same to callers as white.
        /// </summary>
        private void rbFondo_Color_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on uncheck too, which disables the button again when another option is
            // picked.
            btnSelColor.Enabled = ((RadioButton)sender).Checked;

            if (((RadioButton)sender).Checked)
            {
                fondoEsImagen = false;
                fondoImagen?.Dispose();
                fondoImagen = null;
                fondoColor = null;
                picPantalla.BackgroundImage = null;
                picPantalla.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// The image is not disposed here. Every other option already disposed and cleared it on
        /// the way out, so it is null on entry. The preview shows black until a file loads.
        /// </summary>
        private void rbFondo_Imagen_CheckedChanged(object sender, EventArgs e)
        {
            btnSelArchivo.Enabled = ((RadioButton)sender).Checked;

            if (((RadioButton)sender).Checked)
            {
                fondoEsImagen = true;
                fondoColor = null;
                picPantalla.BackgroundImage = null;
                picPantalla.BackColor = Color.Black;

            }
        }
    }
}
