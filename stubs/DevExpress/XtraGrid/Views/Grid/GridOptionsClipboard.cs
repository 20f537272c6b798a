// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsClipboard of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsClipboard
    {
        public DefaultBoolean CopyColumnHeaders { get; set; }

        public DefaultBoolean AllowCopy { get; set; }
    }
}
