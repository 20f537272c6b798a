// Stand-in for DevExpress.XtraReports.UI.XRTableCell of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRControl
    {
        public double Weight { get; set; } = 1;

        public XRTableRow Row => Parent as XRTableRow;

        public int RowSpan { get; set; } = 1;
    }
}
