// Stand-in for DevExpress.XtraRichEdit.DocumentCapabilitiesOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class DocumentCapabilitiesOptions
    {
        public DocumentCapability Undo { get; set; }

        public DocumentCapability Tables { get; set; }

        public DocumentCapability Hyperlinks { get; set; }

        public DocumentCapability InlinePictures { get; set; }

        public DocumentCapability Bookmarks { get; set; }

        public DocumentCapability Comments { get; set; }

        public DocumentCapability Fields { get; set; }

        public DocumentCapability FloatingObjects { get; set; }

        public DocumentCapability Sections { get; set; }

        public DocumentCapability HeadersFooters { get; set; }

        public DocumentCapability Endnotes { get; set; }

        public DocumentCapability Footnotes { get; set; }

        public DocumentCapability CharacterFormatting { get; set; }

        public DocumentCapability ParagraphFormatting { get; set; }

        public DocumentCapability TabSymbol { get; set; }

        public DocumentCapability CharacterStyle { get; set; }

        public DocumentCapability ParagraphStyle { get; set; }
    }
}
