/*
 * Translates a form's texts at run time from Resource1 strings keyed by control name, using the
 * culture named in Settings1.Default.idiomaSel. Idioma sets the thread and application cultures,
 * collects every nested control, sets the form title and control texts, then handles the tsMenu
 * tool strip with its drop-down items and the column headers of lvFases and lvTotalFases, whose
 * texts may embed a %%key%% reference to another resource.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Linq;

namespace egraphing.src 
{
	public partial class FormBase : System.Windows.Forms.Form
	{
        /// <summary>
        /// Culture used for every lookup; Idioma rebuilds it on each call so a changed setting
        /// takes effect.
        /// </summary>
        public CultureInfo cultureInfo = new CultureInfo(Settings1.Default.idiomaSel);
        
        // Recorrer y traducir la forma
		public void Idioma( Control control )
		{
            cultureInfo = new CultureInfo(Settings1.Default.idiomaSel);
            // An empty setting creates the invariant culture and leaves the thread cultures as
            // they are, only clearing cached culture data.
            if (String.IsNullOrEmpty(Settings1.Default.idiomaSel))
            {

                Thread.CurrentThread.CurrentUICulture.ClearCachedData();
            }
            else
            {

                Application.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(cultureInfo.Name);
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(cultureInfo.Name);

            }

            var controls = GetAllControls(this);
            // A missing key returns null and the existing text is kept; the same holds for every
            // control and menu item below.
            String resource = Resource1.ResourceManager.GetString(this.Name, cultureInfo);
            if (resource != null)
            {
                this.Text = resource;
            }
            // Controls are visited in name order; if two share a name such as tsMenu, the last one
            // in that order is kept.
            var orderedControls = controls.OrderBy(x => x.Name);
            ToolStrip tsm = null;
            ListView lvFases = null;
            ListView lvTotalFases = null;
            foreach (Control ctrl in orderedControls)
            {
                resource = Resource1.ResourceManager.GetString(ctrl.Name, cultureInfo);
                if (resource != null)
                {
                    ctrl.Text = resource;
                }

                // Names are compared case-insensitively, so "tsMenu" and "TSMENU" both match.
                if (ctrl.Name.ToUpper() == "TSMENU")
                {

                    tsm = (ToolStrip)ctrl;
                }

                if (ctrl.Name.ToUpper() == "LVFASES")
                {
                    lvFases = (ListView)ctrl;
                }

                if (ctrl.Name.ToUpper() == "LVTOTALFASES")
                {
                    lvTotalFases = (ListView)ctrl;
                }
            }

            if (tsm != null)
            {
                for (int i = 0; i < tsm.Items.Count; i++)
                {
                    resource = Resource1.ResourceManager.GetString(tsm.Items[i].Name, cultureInfo);

                    // Drop-down buttons have their child items translated too; traducirComboMenu
                    // changes the same object it returns.
                    if (tsm.Items[i].GetType().Name == "ToolStripDropDownButton")
                    {
                        ToolStripDropDownButton tool = (ToolStripDropDownButton)tsm.Items[i];
                        tool = traducirComboMenu(tool);
                    }

                    if (resource != null)
                    {
                        tsm.Items[i].Text = resource;
                    }
                }
            }

            if (lvFases != null)
            {
                foreach (ColumnHeader ctrl in lvFases.Columns)
                {
                    resource = Resource1.ResourceManager.GetString(ctrl.Name, cultureInfo);
                    // Column headers always get a value: a missing key shows "???".
                    ctrl.Text = this.traducirSubcadena(resource);
                }
            }

            if (lvTotalFases != null)
            {
                foreach (ColumnHeader ctrl in lvTotalFases.Columns)
                {
                    resource = Resource1.ResourceManager.GetString(ctrl.Name, cultureInfo);
                    ctrl.Text = this.traducirSubcadena(resource);
                }
            }
		}

        /// <summary>
        /// Resolves one embedded reference: the text from the first %% to the last, markers
        /// removed, is looked up as a key and replaced by its string. "Vel %%cm%%" looks up "cm";
        /// with two references the span covers both and everything between, forming one key.
        /// </summary>
        private String traducirSubcadena(string texto)
        { 
            if (texto == null)
                return "???";

            if (texto.Contains("%%"))
            {
                int posIni = texto.IndexOf("%%");
                int largo = texto.LastIndexOf("%%") - texto.IndexOf("%%") + 2;
                string temp = texto.Substring(posIni, largo);
                // No culture is passed, so ResourceManager uses the current UI culture, which
                // Idioma set beforehand; if the key is missing, Replace with null removes the
                // reference text.
                string tempRes = Resource1.ResourceManager.GetString(temp.Replace("%%", ""));

                return texto.Replace(temp, tempRes);
            }

            return texto; ;
        }

        private ToolStripDropDownButton traducirComboMenu(ToolStripDropDownButton toolStripDropDownButton)
        {
            for (int i = 0; i < toolStripDropDownButton.DropDownItems.Count; i++)
            {
                String resource = Resource1.ResourceManager.GetString(toolStripDropDownButton.DropDownItems[i].Name, cultureInfo);
                // Unlike the form's controls, an empty resource string is skipped here as well as
                // a missing one.
                if (!String.IsNullOrEmpty(resource))
                {
                    toolStripDropDownButton.DropDownItems[i].Text = resource;
                }
            }

            return toolStripDropDownButton;
        }

        /// <summary>
        /// Recursive: each child's descendants come before the direct children, and ToList builds
        /// the whole list during the call instead of lazily.
        /// </summary>
        private IEnumerable<Control> GetAllControls(Control control)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAllControls(ctrl))
                                      .Concat(controls)
                                      .ToList();
        }

        /// <summary>
        /// Same walk, keeping only controls whose exact type equals type, so subclasses are
        /// excluded; every child is still searched, since the recursion runs over the unfiltered
        /// children.
        /// </summary>
        private IEnumerable<Control> GetAllControls(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAllControls(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type)
                                      .ToList();
        }
    }
}
