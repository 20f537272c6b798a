// Stand-in for DevExpress.XtraGrid.GridGroupSummaryItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Keeps group summary items in CollectionBase's list; the typed enumerator casts each stored
    /// item, including those AddRange added.
    /// </summary>
    public class GridGroupSummaryItemCollection : CollectionBase, IEnumerable<GridGroupSummaryItem>
    {
        IEnumerator<GridGroupSummaryItem> IEnumerable<GridGroupSummaryItem>.GetEnumerator()
        {
            foreach (GridGroupSummaryItem item in List)
            {
                yield return item;
            }
        }

        public int Add(GridGroupSummaryItem item) => List.Add(item);

        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn column, string displayFormat)
        {
            var item = new GridGroupSummaryItem(type, fieldName, column, displayFormat);
            List.Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items)
            {
                List.Add(item);
            }
        }
    }
}
