// Stand-in for DevExpress.XtraGrid.Columns.GridColumnReadOnlyCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnReadOnlyCollection : List<GridColumn>
    {
        public GridColumnReadOnlyCollection()
        {
        }

        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) : base(columns)
        {
        }
    }
}
