// Stand-in for DevExpress.XtraGrid.Views.Grid.Drawing.GridViewDrawArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridViewDrawArgs
    {
        public GraphicsCache Cache { get; set; }
    }
}
