// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.GridBand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A band: a header over a set of columns (the columns show flat here).</summary>
    public class GridBand : Component
    {
        public GridBand()
        {
            Children = new GridBandCollection(null);
            Columns = new BandedGridColumnCollection(this);
        }

        public string Caption { get; set; }

        public string Name { get; set; }

        public BandedGridView View { get; internal set; }

        public GridBandCollection Children { get; }

        public BandedGridColumnCollection Columns { get; }

        public bool Visible { get; set; } = true;

        public int VisibleIndex { get; set; }

        public int Width { get; set; } = 75;

        public int RowCount { get; set; } = 1;

        public int MinWidth { get; set; }

        public Columns.FixedStyle Fixed { get; set; }

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public GridBandOptions OptionsBand { get; } = new GridBandOptions();

        public object Tag { get; set; }
    }
}
