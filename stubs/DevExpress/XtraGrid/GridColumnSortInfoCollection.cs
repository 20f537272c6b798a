// Stand-in for DevExpress.XtraGrid.GridColumnSortInfoCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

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
