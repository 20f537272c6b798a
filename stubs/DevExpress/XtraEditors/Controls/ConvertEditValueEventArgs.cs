// Stand-in for DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ConvertEditValueEventArgs : EventArgs
    {
        public object Value { get; set; }

        public bool Handled { get; set; }
    }
}
