// Stand-in for DevExpress.XtraLayout.LayoutTabPageChangingEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; }

        public LayoutGroup Page { get; }
    }
}
