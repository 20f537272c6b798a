// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// CalcHitInfo leaves Band null in this stub; DevExpress sets the band under the point.
    /// </summary>
    public class BandedGridView : Grid.GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public BandedGridView(GridControl grid) : base(grid)
        {
            Bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get; }

        public int BandPanelRowHeight { get; set; } = -1;

        public new Grid.GridOptionsView OptionsView => base.OptionsView;

        protected override string ViewName => "BandedGridView";

        public override Base.ViewInfo.BaseViewInfo GetViewInfo() => new ViewInfo.BandedGridViewInfo(this);

        public new ViewInfo.BandedGridHitInfo CalcHitInfo(Point point)
        {
            var hit = base.CalcHitInfo(point);
            return new ViewInfo.BandedGridHitInfo { RowHandle = hit.RowHandle, Column = hit.Column, HitTest = hit.HitTest, HitPoint = hit.HitPoint, View = this };
        }
    }
}
