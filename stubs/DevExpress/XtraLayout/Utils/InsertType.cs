// Stand-in for DevExpress.XtraLayout.Utils.InsertType of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
