// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The header infos of the shown columns.</summary>
    public class GridColumnsInfo
    {
        private readonly GridView _view;

        public GridColumnsInfo(GridView view)
        {
            _view = view;
        }

        public XtraGrid.Drawing.GridColumnInfoArgs this[GridColumn column] => column != null && column.Visible && _view.Columns.Contains(column) ? new XtraGrid.Drawing.GridColumnInfoArgs(column) : null;
    }
}
