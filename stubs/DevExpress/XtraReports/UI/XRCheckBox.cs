// Stand-in for DevExpress.XtraReports.UI.XRCheckBox of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }

        public CheckState CheckState { get; set; }
    }
}
