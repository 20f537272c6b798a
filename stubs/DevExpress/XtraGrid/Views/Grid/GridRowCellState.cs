// Stand-in for DevExpress.XtraGrid.Views.Grid.GridRowCellState of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    [Flags]
    public enum GridRowCellState
    {
        Default = 0,
        Focused = 1,
        Selected = 2,
        GridFocused = 4,
        Dirty = 8,
        FocusedCell = 16,
        Even = 32,
        Odd = 64,
        FocusedAndGridFocused = 5
    }
}
