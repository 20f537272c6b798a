// Stand-in for DevExpress.XtraRichEdit.API.Native.DocumentRange of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange
    {
        public DocumentPosition Start { get; set; }

        public DocumentPosition End { get; set; }

        /// <summary>The document server whose content the range covers (none for a control's range).</summary>
        internal RichEditDocumentServer Source { get; set; }
    }
}
