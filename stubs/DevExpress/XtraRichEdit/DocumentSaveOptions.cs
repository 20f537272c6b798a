// Stand-in for DevExpress.XtraRichEdit.DocumentSaveOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; }

        public string CurrentFileName { get; set; }
    }
}
