// Stand-in for DevExpress.XtraGrid.Menu.GridViewGroupPanelMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewGroupPanelMenu : Views.Grid.GridViewMenu
    {
        public GridViewGroupPanelMenu(Views.Grid.GridView view) : base(view)
        {
        }
    }
}
