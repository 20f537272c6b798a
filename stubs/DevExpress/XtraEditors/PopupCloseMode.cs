// Stand-in for DevExpress.XtraEditors.PopupCloseMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        CloseUpKey,
        ButtonClick
    }
}
