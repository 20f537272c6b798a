// Stand-in for DevExpress.XtraLayout.LayoutTabPageChangedEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; }

        public LayoutGroup Page { get; }
    }
}
