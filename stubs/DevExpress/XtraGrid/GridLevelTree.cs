// Stand-in for DevExpress.XtraGrid.GridLevelTree of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid
{
    public class GridLevelTree : GridLevelNode
    {
    }
}
