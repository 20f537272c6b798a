// Stand-in for DevExpress.XtraReports.UI.SummaryRunning of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }
}
