// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : Grid.ViewInfo.GridHitInfo
    {
        public GridBand Band { get; set; }

        public bool InBandPanel => false;
    }
}
