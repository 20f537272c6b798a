// Stand-in for DevExpress.XtraEditors.Repository.SpinStyles of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    public enum SpinStyles
    {
        Vertical,
        Horizontal
    }
}
