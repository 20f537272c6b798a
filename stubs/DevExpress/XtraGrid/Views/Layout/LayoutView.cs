// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : Base.ColumnView
    {
        public LayoutView()
        {
        }

        public LayoutView(GridControl grid) : base(grid)
        {
        }

        protected override string ViewName => "LayoutView";
    }
}
