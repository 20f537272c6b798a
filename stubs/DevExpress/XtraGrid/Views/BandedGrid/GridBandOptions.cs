// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.GridBandOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public bool ShowCaption { get; set; } = true;

        public bool AllowHotTrack { get; set; } = true;

        public bool AllowPress { get; set; } = true;

        public bool FixedWidth { get; set; }
    }
}
