// Stand-in for DevExpress.XtraGrid.Menu.GridViewColumnMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewColumnMenu : Views.Grid.GridViewMenu
    {
        public GridViewColumnMenu(Views.Grid.GridView view) : base(view)
        {
        }

        public GridColumn Column { get; set; }
    }
}
