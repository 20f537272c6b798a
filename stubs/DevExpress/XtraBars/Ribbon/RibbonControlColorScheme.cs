// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControlColorScheme of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme
    {
        Default,
        Yellow,
        Blue,
        Orange,
        Green,
        Purple,
        DarkBlue,
        Red
    }
}
