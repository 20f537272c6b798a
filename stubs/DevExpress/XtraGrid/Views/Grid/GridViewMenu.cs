// Stand-in for DevExpress.XtraGrid.Views.Grid.GridViewMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
    }
}
