// Stand-in for DevExpress.Data.UnboundColumnDataEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.Data
{
    public class UnboundColumnDataEventArgs : EventArgs
    {
        public object Value { get; set; }

        public bool IsGetData { get; set; }

        public bool IsSetData => !IsGetData;

        public int ListSourceRowIndex { get; set; }

        public object Row { get; set; }
    }
}
