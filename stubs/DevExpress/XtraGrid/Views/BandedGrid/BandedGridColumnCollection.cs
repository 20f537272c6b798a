// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnCollection of the DevExpress WinForms library (not served by any registry),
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
