// Stand-in for DevExpress.XtraEditors.Controls.CloseUpEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value;
            AcceptValue = acceptValue;
            CloseMode = closeMode;
        }

        public CloseUpEventArgs(object value) : this(value, true, PopupCloseMode.Normal)
        {
        }

        public object Value { get; set; }

        public bool AcceptValue { get; set; }

        public PopupCloseMode CloseMode { get; }
    }
}
