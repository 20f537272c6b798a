// Stand-in for DevExpress.XtraEditors.ButtonPanel.BaseButtonEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(BaseButton button)
        {
            Button = button;
        }

        public BaseButton Button { get; }
    }
}
