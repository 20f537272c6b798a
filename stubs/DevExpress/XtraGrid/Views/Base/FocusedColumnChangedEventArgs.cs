// Stand-in for DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused)
        {
            PrevFocusedColumn = prev;
            FocusedColumn = focused;
        }

        public GridColumn PrevFocusedColumn { get; }

        public GridColumn FocusedColumn { get; }
    }
}
