// Stand-in for DevExpress.XtraEditors.HyperlinkClickEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors
{
    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }

        public string Text { get; set; }
    }
}
