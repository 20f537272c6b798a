// Stand-in for DevExpress.XtraBars.BarItemBorderStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars
{
    public enum BarItemBorderStyle
    {
        Default,
        None,
        Single,
        Raised,
        Lowered
    }
}
