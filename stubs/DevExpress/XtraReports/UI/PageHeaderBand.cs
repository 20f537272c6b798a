// Stand-in for DevExpress.XtraReports.UI.PageHeaderBand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : Band
    {
        public override BandKind BandKind => BandKind.PageHeader;
    }
}
