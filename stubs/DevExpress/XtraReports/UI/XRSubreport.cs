// Stand-in for DevExpress.XtraReports.UI.XRSubreport of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        public string ReportSourceUrl { get; set; }

        public bool GenerateOwnPages { get; set; }
    }
}
