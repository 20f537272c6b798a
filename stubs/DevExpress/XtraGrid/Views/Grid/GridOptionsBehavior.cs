// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }
}
