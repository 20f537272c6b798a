// Stand-in for DevExpress.XtraGrid.Registrator.BandedGridInfoRegistrator of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Registrator
{
    public class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName => "BandedGridView";

        public override BaseView CreateView(GridControl grid) => new Views.BandedGrid.BandedGridView(grid);
    }
}
