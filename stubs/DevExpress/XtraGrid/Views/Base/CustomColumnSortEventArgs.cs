// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        public int ListSourceRowIndex1 { get; set; }

        public int ListSourceRowIndex2 { get; set; }

        public ColumnSortOrder SortOrder { get; set; }

        public int Result { get; set; }

        public bool Handled { get; set; }

        public object RowObject1 { get; set; }

        public object RowObject2 { get; set; }
    }
}
