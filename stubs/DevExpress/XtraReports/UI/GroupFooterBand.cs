// Stand-in for DevExpress.XtraReports.UI.GroupFooterBand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class GroupFooterBand : Band
    {
        public override BandKind BandKind => BandKind.GroupFooter;
    }
}
