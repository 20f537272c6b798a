// Stand-in for DevExpress.Utils.ContextItemPosition of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils
{
    public enum ContextItemPosition
    {
        Default,
        Near,
        Center,
        Far
    }
}
