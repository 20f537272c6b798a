// Stand-in for DevExpress.XtraGrid.GridColumnSortInfoCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridColumnSortInfoCollection : CollectionBase
    {
        private readonly ColumnView _view;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            _view = view;
        }

        public ColumnView View => _view;

        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];

        public void Add(GridColumnSortInfo info)
        {
            info.Column.SetSortOrder(info.SortOrder);
            List.Add(info);
            _view.ApplySort();
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (var info in infos)
            {
                info.Column.SetSortOrder(info.SortOrder);
                List.Add(info);
            }
            _view.ApplySort();
        }

        public void ClearAndAddRange(GridColumnSortInfo[] infos)
        {
            ClearSorting();
            AddRange(infos);
        }

        /// <summary>
        /// Ignores groupCount and groups no columns; DevExpress groups the view by the first
        /// groupCount columns of the array.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) => ClearAndAddRange(infos);

        internal void ClearSorting()
        {
            foreach (GridColumnSortInfo info in List)
            {
                info.Column.SetSortOrder(ColumnSortOrder.None);
            }
            List.Clear();
        }
    }
}
