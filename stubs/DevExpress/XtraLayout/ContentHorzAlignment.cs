// Stand-in for DevExpress.XtraLayout.ContentHorzAlignment of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public enum ContentHorzAlignment
    {
        Default,
        Left,
        Center,
        Right
    }
}
