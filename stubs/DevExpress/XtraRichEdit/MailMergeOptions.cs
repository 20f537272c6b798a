// Stand-in for DevExpress.XtraRichEdit.MailMergeOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class MailMergeOptions
    {
        public bool KeepLastParagraph { get; set; }
    }
}
