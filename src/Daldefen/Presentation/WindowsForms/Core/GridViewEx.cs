using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The grid view of the program's grids: a plain grid view registered under its own name, so
    /// derived views can replace its drawing and printing.
    /// </summary>
    public class GridViewEx : GridView
    {
        public GridViewEx()
        {
        }

        public GridViewEx(GridControl grid)
            : base(grid)
        {
        }

        protected override string ViewName
        {
            get { return "GridViewEx"; }
        }
    }
}
