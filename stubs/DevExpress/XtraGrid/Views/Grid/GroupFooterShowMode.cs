// Stand-in for DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }
}
