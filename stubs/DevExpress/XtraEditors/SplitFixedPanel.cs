// Stand-in for DevExpress.XtraEditors.SplitFixedPanel of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }
}
