// Stand-in for DevExpress.XtraRichEdit.RichEditControlOptionsBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsBase
    {
        public CopyPasteOptions CopyPaste { get; } = new CopyPasteOptions();

        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();

        public FieldOptions Fields { get; } = new FieldOptions();

        public MailMergeOptions MailMerge { get; } = new MailMergeOptions();

        public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();

        public HorizontalScrollbarOptions HorizontalScrollbar { get; } = new HorizontalScrollbarOptions();

        public HorizontalScrollbarOptions VerticalScrollbar { get; } = new HorizontalScrollbarOptions();

        public FormattingMarksOptions FormattingMarkVisibility { get; } = new FormattingMarksOptions();

        public BehaviorOptions Behavior { get; } = new BehaviorOptions();
    }
}
