// Stand-in for DevExpress.XtraEditors.ImageToTextAlignment of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    public enum ImageToTextAlignment
    {
        None,
        LeftCenter,
        LeftTop,
        RightCenter,
        TopCenter,
        BottomCenter
    }
}
