using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings for the bands that BandedGridControlHelper creates.
    /// </summary>
    public static class GridBandExtension
    {
        public static GridBand HeaderWordWrap(this GridBand band, WordWrap wordWrap = WordWrap.Wrap)
        {
            band.AppearanceHeader.TextOptions.WordWrap = wordWrap;
            return band;
        }
    }
}
