// Stand-in for DevExpress.XtraBars.Ribbon.RibbonVisibility of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonVisibility
    {
        Auto,
        Visible,
        Hidden
    }
}
