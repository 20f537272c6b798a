// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>The columns of a view.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        public GridColumn this[int index] => (GridColumn)List[index];

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public ColumnView View => _view;

        public int Add(GridColumn column)
        {
            column.View = _view;
            return List.Add(column);
        }

        public GridColumn Add()
        {
            var column = new GridColumn();
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName)
        {
            var column = AddField(fieldName);
            column.Visible = true;
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var column = AddVisible(fieldName);
            column.Caption = caption;
            return column;
        }

        public void Insert(int index, GridColumn column)
        {
            column.View = _view;
            List.Insert(index, column);
        }

        public void Remove(GridColumn column) => List.Remove(column);

        public bool Contains(GridColumn column) => List.Contains(column);

        public int IndexOf(GridColumn column) => List.IndexOf(column);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator()
        {
            foreach (GridColumn column in List)
            {
                yield return column;
            }
        }

        protected override void OnInsertComplete(int index, object value) => _view?.ColumnsChanged();

        protected override void OnRemoveComplete(int index, object value) => _view?.ColumnsChanged();

        protected override void OnClearComplete() => _view?.ColumnsChanged();
    }
}
