// Stand-in for DevExpress.Utils.Controls.ExpandButtonMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode
    {
        Normal,
        Inverted
    }
}
