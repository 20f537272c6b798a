// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsHint of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;

        public bool ShowColumnHeaderHints { get; set; } = true;

        public bool ShowFooterHints { get; set; } = true;
    }
}
