// Stand-in for DevExpress.XtraReports.UI.DetailReportBand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class DetailReportBand : XtraReportBase
    {
        public override BandKind BandKind => BandKind.DetailReport;

        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }
}
