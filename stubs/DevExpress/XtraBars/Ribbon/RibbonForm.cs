// Stand-in for DevExpress.XtraBars.Ribbon.RibbonForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A form with a ribbon.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }

        public RibbonVisibility RibbonVisibility { get; set; }

        /// <summary>
        /// The window opens over the screen's working area (also where no window manager
        /// maximizes it).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
        }
    }
}
