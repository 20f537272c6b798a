// Stand-in for DevExpress.XtraGrid.Views.Base.FindMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Base
{
    public enum FindMode
    {
        Default,
        Always,
        FindClick
    }
}
