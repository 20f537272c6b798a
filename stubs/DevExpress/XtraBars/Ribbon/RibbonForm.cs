// Stand-in for DevExpress.XtraBars.Ribbon.RibbonForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A form with a ribbon.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }

        public RibbonVisibility RibbonVisibility { get; set; }
    }
}
