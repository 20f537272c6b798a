// Stand-in for DevExpress.XtraRichEdit.RichEditViews of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class RichEditViews
    {
        public SimpleView SimpleView { get; } = new SimpleView();

        public SimpleView DraftView { get; } = new SimpleView();
    }
}
