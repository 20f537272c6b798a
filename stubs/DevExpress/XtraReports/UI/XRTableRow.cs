// Stand-in for DevExpress.XtraReports.UI.XRTableRow of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; }

        public double Weight { get; set; } = 1;

        public XRTable Table => Parent as XRTable;
    }
}
