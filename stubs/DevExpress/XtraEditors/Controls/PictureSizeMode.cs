// Stand-in for DevExpress.XtraEditors.Controls.PictureSizeMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        StretchHorizontal,
        StretchVertical,
        Squeeze
    }
}
