// Stand-in for DevExpress.XtraGrid.Localization.GridStringId of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Holds far fewer names than the DevExpress enum.
    /// </summary>
    public enum GridStringId
    {
        FindControlFindButton,
        FindControlClearButton,
        FindNullPrompt,
        GridGroupPanelText,
        MenuColumnSortAscending,
        MenuColumnSortDescending,
        MenuColumnClearSorting,
        MenuColumnGroup,
        MenuColumnUnGroup,
        MenuColumnColumnCustomization,
        MenuColumnBestFit,
        MenuColumnFilterEditor,
        MenuColumnFindFilterShow,
        MenuColumnFindFilterHide,
        MenuColumnAutoFilterRowShow,
        MenuColumnAutoFilterRowHide,
        MenuColumnRemoveColumn,
        MenuColumnShowColumn,
        MenuColumnBestFitAllColumns,
        MenuGroupPanelShow,
        MenuGroupPanelHide,
        MenuGroupPanelFullExpand,
        MenuGroupPanelFullCollapse,
        MenuGroupPanelClearGrouping,
        CustomizationCaption,
        CustomizationColumns,
        CustomizationBands,
        PopupFilterAll,
        PopupFilterCustom,
        PopupFilterBlanks,
        PopupFilterNonBlanks,
        MenuFooterSum,
        MenuFooterMin,
        MenuFooterMax,
        MenuFooterCount,
        MenuFooterAverage,
        MenuFooterNone
    }
}
