// Stand-in for DevExpress.XtraEditors.DXErrorProvider.ErrorType of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical,
        User1,
        User2,
        User3,
        User4,
        User5,
        User6,
        User7,
        User8,
        User9
    }
}
