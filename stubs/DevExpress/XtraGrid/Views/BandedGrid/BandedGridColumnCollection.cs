// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        private readonly GridBand _band;

        public BandedGridColumnCollection(GridBand band)
        {
            _band = band;
        }

        public new void Add(BandedGridColumn column)
        {
            column.OwnerBand = _band;
            base.Add(column);
        }

        public void AddRange(BandedGridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }
    }
}
