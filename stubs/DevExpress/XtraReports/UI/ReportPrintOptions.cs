// Stand-in for DevExpress.XtraReports.UI.ReportPrintOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;

        public int DetailCountOnEmptyDataSource { get; set; } = 1;

        public int DetailCountAtDesignTime { get; set; }
    }
}
