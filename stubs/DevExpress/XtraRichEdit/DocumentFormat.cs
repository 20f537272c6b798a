// Stand-in for DevExpress.XtraRichEdit.DocumentFormat of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml,
        Mht,
        WordML,
        OpenDocument,
        ePub,
        Doc
    }
}
