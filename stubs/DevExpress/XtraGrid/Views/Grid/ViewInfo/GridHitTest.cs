// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        Column,
        ColumnEdge,
        ColumnButton,
        ColumnPanel,
        ColumnFilterButton,
        GroupPanel,
        GroupPanelColumn,
        RowIndicator,
        RowCell,
        Row,
        RowPreview,
        RowDetail,
        EmptyRow,
        Footer,
        RowFooter,
        VScrollBar,
        HScrollBar,
        FilterPanel,
        RowGroupButton
    }
}
