// Stand-in for DevExpress.XtraReports.UI.BandKind of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        TopMargin,
        ReportHeader,
        PageHeader,
        GroupHeader,
        Detail,
        DetailReport,
        GroupFooter,
        ReportFooter,
        PageFooter,
        BottomMargin
    }
}
