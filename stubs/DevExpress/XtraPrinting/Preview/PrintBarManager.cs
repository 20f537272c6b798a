// Stand-in for DevExpress.XtraPrinting.Preview.PrintBarManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : XtraBars.BarManager
    {
        public DocumentViewer PrintControl { get; set; }
    }
}
