// Stand-in for DevExpress.XtraReports.UI.XRLine of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }

        public float LineWidth { get; set; } = 1;

        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }
}
