// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControlStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013,
        MacOffice,
        TabletOffice,
        Office2019,
        OfficeUniversal
    }
}
