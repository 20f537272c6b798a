// Stand-in for DevExpress.XtraLayout.LayoutGroupCancelEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupCancelEventArgs : CancelEventArgs
    {
        public LayoutGroup Group { get; set; }
    }
}
