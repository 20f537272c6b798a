// Stand-in for DevExpress.Utils.Drawing.ObjectState of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState
    {
        Normal,
        Hot,
        Pressed,
        Disabled,
        Selected
    }
}
