// Stand-in for DevExpress.XtraGrid.Views.Base.BaseContainerValidateEditorEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public object Value { get; set; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; }
    }
}
