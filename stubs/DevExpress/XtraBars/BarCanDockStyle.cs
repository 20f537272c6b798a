// Stand-in for DevExpress.XtraBars.BarCanDockStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        All,
        Top,
        Bottom,
        Left,
        Right,
        Floating,
        Standalone
    }
}
