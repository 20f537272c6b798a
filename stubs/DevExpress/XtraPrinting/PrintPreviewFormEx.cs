// Stand-in for DevExpress.XtraPrinting.PrintPreviewFormEx of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintPreviewFormEx : Form
    {
        public PrintingSystemBase PrintingSystem { get; set; }
    }
}
