// Stand-in for DevExpress.XtraGrid.Registrator.BaseInfoRegistrator of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Creates a kind of view by name.</summary>
    public class BaseInfoRegistrator
    {
        public virtual string ViewName => "BaseView";

        public virtual BaseView CreateView(GridControl grid) => new GridView(grid);

        public virtual BaseViewInfo CreateViewInfo(BaseView view) => new Views.Grid.ViewInfo.GridViewInfo((GridView)view);

        public virtual object CreatePainter(BaseView view) => null;

        public virtual object CreateHandler(BaseView view) => null;
    }
}
