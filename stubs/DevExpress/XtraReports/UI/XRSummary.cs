// Stand-in for DevExpress.XtraReports.UI.XRSummary of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }

        public SummaryFunc Func { get; set; }

        public string FormatString { get; set; }

        public bool IgnoreNullValues { get; set; }
    }
}
