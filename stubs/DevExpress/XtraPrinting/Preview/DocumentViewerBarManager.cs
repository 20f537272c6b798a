// Stand-in for DevExpress.XtraPrinting.Preview.DocumentViewerBarManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewerBarManager : XtraBars.BarManager
    {
        public DocumentViewer DocumentViewer { get; set; }
    }
}
