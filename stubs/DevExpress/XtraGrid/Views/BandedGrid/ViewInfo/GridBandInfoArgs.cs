// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.GridBandInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class GridBandInfoArgs
    {
        public GridBand Band { get; set; }

        public string Caption => Band?.Caption;

        public Rectangle Bounds { get; set; }
    }
}
