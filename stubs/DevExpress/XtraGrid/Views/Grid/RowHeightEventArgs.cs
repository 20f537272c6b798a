// Stand-in for DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; }

        public int RowHeight { get; set; }
    }
}
