// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraTreeList.Nodes;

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
