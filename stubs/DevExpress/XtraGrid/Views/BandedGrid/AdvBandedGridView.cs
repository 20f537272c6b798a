// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView()
        {
        }

        public AdvBandedGridView(GridControl grid) : base(grid)
        {
        }

        protected override string ViewName => "AdvBandedGridView";
    }
}
