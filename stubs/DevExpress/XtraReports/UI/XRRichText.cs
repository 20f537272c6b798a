// Stand-in for DevExpress.XtraReports.UI.XRRichText of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRRichText : XRControl
    {
        public string Rtf { get; set; }

        public string Html { get; set; }
    }
}
