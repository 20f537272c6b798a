// Stand-in for DevExpress.XtraEditors.Repository.QueryCheckStateByValueEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public object Value { get; set; }

        public object CheckState { get; set; }

        public bool Handled { get; set; }
    }
}
