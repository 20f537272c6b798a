// Stand-in for DevExpress.XtraReports.UI.XRTable of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void AdjustSize()
        {
        }
    }
}
