// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;

        public bool AllowColumnResizing { get; set; } = true;

        public bool AllowFilter { get; set; } = true;

        public bool AllowGroup { get; set; } = true;

        public bool AllowQuickHideColumns { get; set; } = true;

        public bool AllowSort { get; set; } = true;

        public bool AllowRowSizing { get; set; }

        public bool AllowChangeColumnParent { get; set; }

        public bool AllowBandMoving { get; set; } = true;

        public bool AllowBandResizing { get; set; } = true;

        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }
}
