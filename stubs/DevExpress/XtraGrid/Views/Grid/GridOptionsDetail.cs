// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsDetail of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;

        public bool ShowDetailTabs { get; set; } = true;

        public bool AllowZoomDetail { get; set; } = true;

        public bool SmartDetailExpand { get; set; } = true;

        public DefaultBoolean AllowExpandEmptyDetails { get; set; }
    }
}
