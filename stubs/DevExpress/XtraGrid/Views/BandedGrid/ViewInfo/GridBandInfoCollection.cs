// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.GridBandInfoCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class GridBandInfoCollection : List<GridBandInfoArgs>
    {
        public int BandCount => Count;
    }
}
