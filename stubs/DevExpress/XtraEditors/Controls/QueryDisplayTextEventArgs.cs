// Stand-in for DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText)
        {
            EditValue = editValue;
            DisplayText = displayText;
        }

        public object EditValue { get; }

        public string DisplayText { get; set; }
    }
}
