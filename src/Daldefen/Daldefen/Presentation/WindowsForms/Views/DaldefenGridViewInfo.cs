/*
 * Screen layout info that takes the group footer cell height from
 * DaldefenGridView.GroupFooterHeight when it has a value, and otherwise keeps the base height.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class DaldefenGridViewInfo : GridViewInfo
    {
        public DaldefenGridViewInfo(GridView gridView) : base(gridView)
        {
        }

        public override int GroupFooterCellHeight
        {
            get
            {
                if (!View.GroupFooterHeight.HasValue) return base.GroupFooterCellHeight;

                return View.GroupFooterHeight.Value;
            }
        }

        private DaldefenGridView View { get { return base.View as DaldefenGridView; } }
    }
}
