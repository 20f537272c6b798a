// Stand-in for DevExpress.XtraLayout.BaseLayoutItemOptionsToolTip of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }

        public string ToolTipTitle { get; set; }

        public bool IconToolTip { get; set; }

        public string IconToolTipTitle { get; set; }
    }
}
