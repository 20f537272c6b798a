// Stand-in for DevExpress.XtraEditors.LineOrientation of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    public enum LineOrientation
    {
        Default,
        Horizontal,
        Vertical
    }
}
