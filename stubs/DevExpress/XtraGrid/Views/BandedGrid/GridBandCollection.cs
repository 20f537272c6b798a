// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : List<GridBand>
    {
        private readonly BandedGridView _view;

        public GridBandCollection(BandedGridView view)
        {
            _view = view;
        }

        public new void Add(GridBand band)
        {
            band.View = _view;
            base.Add(band);
        }

        public GridBand AddBand(string caption)
        {
            var band = new GridBand { Caption = caption };
            Add(band);
            return band;
        }

        public void AddRange(IEnumerable<GridBand> bands)
        {
            foreach (var band in bands)
            {
                Add(band);
            }
        }
    }
}
