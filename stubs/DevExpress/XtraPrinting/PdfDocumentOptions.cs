// Stand-in for DevExpress.XtraPrinting.PdfDocumentOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PdfDocumentOptions
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Subject { get; set; }

        public string Keywords { get; set; }

        public string Application { get; set; }
    }
}
