// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridViewInfo : Grid.ViewInfo.GridViewInfo
    {
        public BandedGridViewInfo(BandedGridView view) : base(view)
        {
        }

        public GridBandInfoCollection BandsInfo { get; } = new GridBandInfoCollection();
    }
}
