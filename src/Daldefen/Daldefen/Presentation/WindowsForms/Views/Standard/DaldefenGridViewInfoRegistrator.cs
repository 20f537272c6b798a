using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    /// <summary>
    /// Registers DaldefenGridView (with its view info) under the name "DaldefenGridView", so
    /// DaldefenGridControl can create it by name.
    /// </summary>
    public class DaldefenGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            get { return "DaldefenGridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new DaldefenGridView(grid);
        }

        public override BaseViewInfo CreateViewInfo(BaseView view)
        {
            return new DaldefenGridViewInfo((GridView)view);
        }
    }
}
