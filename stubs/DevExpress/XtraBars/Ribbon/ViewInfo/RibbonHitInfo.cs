// Stand-in for DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonHitInfo
    {
        public BarItem Item { get; set; }

        public RibbonPage Page { get; set; }
    }
}
