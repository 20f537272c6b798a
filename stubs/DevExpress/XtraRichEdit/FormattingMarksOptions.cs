// Stand-in for DevExpress.XtraRichEdit.FormattingMarksOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class FormattingMarksOptions
    {
        public RichEditFormattingMarkVisibility ParagraphMark { get; set; }

        public RichEditFormattingMarkVisibility Space { get; set; }

        public RichEditFormattingMarkVisibility TabCharacter { get; set; }
    }
}
