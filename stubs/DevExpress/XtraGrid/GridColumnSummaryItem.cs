// Stand-in for DevExpress.XtraGrid.GridColumnSummaryItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType)
        {
            SummaryType = summaryType;
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat)
        {
            Tag = tag;
        }
    }
}
