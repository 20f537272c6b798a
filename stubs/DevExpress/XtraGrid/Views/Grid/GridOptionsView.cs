// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// All of these are plain properties, so setting one after the grid is configured raises no
    /// change notice here. In DevExpress, the options object reports each change so the view
    /// updates and repaints.
    /// </summary>
    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;

        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }

        public GroupDrawMode GroupDrawMode { get; set; }

        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public bool RowAutoHeight { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowFooter { get; set; }

        public bool ShowGroupExpandCollapseButtons { get; set; } = true;

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowGroupedColumns { get; set; }

        public bool ShowIndicator { get; set; } = true;

        public DefaultBoolean ShowHorizontalLines { get; set; }

        public DefaultBoolean ShowVerticalLines { get; set; }

        public bool ShowPreview { get; set; }

        public bool AllowCellMerge { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public NewItemRowPosition NewItemRowPosition { get; set; }

        public bool ShowChildrenInGroupPanel { get; set; }

        public bool AutoCalcPreviewLineCount { get; set; }

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public bool AllowHtmlDrawHeaders { get; set; }

        public bool AllowHtmlDrawGroups { get; set; } = true;

        public int BestFitMaxRowCount { get; set; } = -1;

        public DefaultBoolean ShowEmptyPriorityInGroupPanel { get; set; }

        public DefaultBoolean ShowErrorPanel { get; set; }
    }
}
