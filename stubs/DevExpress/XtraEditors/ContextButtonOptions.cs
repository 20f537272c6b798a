// Stand-in for DevExpress.XtraEditors.ContextButtonOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class ContextButtonOptions
    {
        public bool AllowHtmlText { get; set; }

        public ContextItemVisibility TopPanelVisibility { get; set; }
    }
}
