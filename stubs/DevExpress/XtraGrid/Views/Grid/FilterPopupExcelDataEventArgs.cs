// Stand-in for DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FilterPopupExcelDataEventArgs : EventArgs
    {
        public FilterPopupExcelDataEventArgs(GridColumn column, List<FilterPopupExcelDataItem> items)
        {
            Column = column;
            DataItems = items;
        }

        public GridColumn Column { get; }

        public List<FilterPopupExcelDataItem> DataItems { get; }
    }
}
