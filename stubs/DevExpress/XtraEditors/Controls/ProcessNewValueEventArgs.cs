// Stand-in for DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }

        public bool Handled { get; set; }
    }
}
