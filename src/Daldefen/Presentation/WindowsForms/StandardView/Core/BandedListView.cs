using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A list view whose grid groups its columns under bands (BandedGridControlHelper builds
    /// them).
    /// </summary>
    public class BandedListView : ListView
    {
        protected BandedGridView BandedGridView
        {
            get { return (BandedGridView)gridView; }
        }

        protected override GridView CreateGridView()
        {
            return new BandedGridView();
        }

        protected void AddGridBands(IEnumerable<GridBand> bands)
        {
            BandedGridView.Bands.AddRange(bands.ToArray());
        }

        /// <summary>Height of the column header row, in pixels.</summary>
        protected void SetColumnPanelRowHeight(int height)
        {
            BandedGridView.ColumnPanelRowHeight = height;
        }

        /// <summary>Height of the band header row, in pixels.</summary>
        protected void SetBandedPanelRowHeight(int height)
        {
            BandedGridView.BandPanelRowHeight = height;
        }

        protected override void OnGridViewDoubleClick(Point pt)
        {
            DoRowDoubleClick(BandedGridView, pt);
        }

        /// <summary>A double-click on a data row opens it.</summary>
        protected virtual void DoRowDoubleClick(BandedGridView view, Point pt)
        {
            var hit = view.CalcHitInfo(pt);
            if (hit.InRow && hit.RowHandle >= 0)
                OnMouseDoubleClick();
        }
    }
}
