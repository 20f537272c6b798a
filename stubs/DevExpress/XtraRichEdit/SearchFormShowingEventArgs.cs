// Stand-in for DevExpress.XtraRichEdit.SearchFormShowingEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class SearchFormShowingEventArgs : EventArgs
    {
        public bool Handled { get; set; }

        public DialogResult DialogResult { get; set; }
    }
}
