// Stand-in for DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, GridRowCellState state, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            State = state;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public GridRowCellState State { get; }

        public AppearanceObject Appearance { get; }

        public bool HighPriority { get; set; }
    }
}
