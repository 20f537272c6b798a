// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;

        public bool ShowAutoFilterRowItem { get; set; } = true;

        public bool ShowGroupSortSummaryItems { get; set; } = true;

        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;

        public DefaultBoolean ShowAddNewSummaryItem { get; set; }

        public DefaultBoolean ShowConditionalFormattingItem { get; set; }

        public DefaultBoolean ShowSplitItem { get; set; }
    }
}
