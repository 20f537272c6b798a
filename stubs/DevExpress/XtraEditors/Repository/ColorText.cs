// Stand-in for DevExpress.XtraEditors.Repository.ColorText of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    public enum ColorText
    {
        Native,
        Integer
    }
}
