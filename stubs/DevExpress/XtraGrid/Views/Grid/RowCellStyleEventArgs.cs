// Stand-in for DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, GridRowCellState state, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            State = state;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public GridRowCellState State { get; }

        public AppearanceObject Appearance { get; }

        public object CellValue { get; internal set; }
    }
}
