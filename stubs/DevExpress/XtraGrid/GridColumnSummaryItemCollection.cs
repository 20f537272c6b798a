// Stand-in for DevExpress.XtraGrid.GridColumnSummaryItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        private readonly GridColumn _column;

        public GridColumnSummaryItemCollection()
        {
        }

        public GridColumnSummaryItemCollection(GridColumn column)
        {
            _column = column;
        }

        public GridColumnSummaryItem this[int index] => (GridColumnSummaryItem)List[index];

        public int Add(GridColumnSummaryItem item) => List.Add(item);

        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator()
        {
            foreach (GridSummaryItem item in List)
            {
                yield return item;
            }
        }

        /// <summary>An item without a field name sums its column's field.</summary>
        protected override void OnInsert(int index, object value)
        {
            if (value is GridSummaryItem item && string.IsNullOrEmpty(item.FieldName) && _column != null)
            {
                item.FieldName = _column.FieldName;
            }
            base.OnInsert(index, value);
        }

        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(type, fieldName, displayFormat);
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

        public void Remove(GridSummaryItem item) => List.Remove(item);
    }
}
