// Stand-in for DevExpress.XtraGrid.Views.Base.CellToolTipInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Mouse arguments that tell whether a handler dealt with the event.</summary>
    /// <summary>The cell a tool tip belongs to.</summary>
    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, object cellName)
        {
            RowHandle = rowHandle;
            Column = column;
            CellName = cellName;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellName { get; }

        public override bool Equals(object obj) => obj is CellToolTipInfo other && other.RowHandle == RowHandle && other.Column == Column && Equals(other.CellName, CellName);

        public override int GetHashCode() => RowHandle.GetHashCode() ^ (Column?.GetHashCode() ?? 0);
    }
}
