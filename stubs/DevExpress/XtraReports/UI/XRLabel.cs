// Stand-in for DevExpress.XtraReports.UI.XRLabel of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();

        public bool AllowMarkupText { get; set; }

        public float Angle { get; set; }
    }
}
