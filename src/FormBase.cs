/*
 * Base form whose derived forms share one layout constant.
 */
using System.Windows.Forms;

namespace egraphing.src
{
    public partial class FormBase : Form
    {        
        /// <summary>
        /// Left offset, in pixels, that derived forms give their edge-aligned controls.
        /// </summary>
        public const int MARGEN_CONTROLES = 12;
    }        
}
