// Stand-in for DevExpress.XtraGrid.Views.Grid.CustomDrawObjectEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomDrawObjectEventArgs : CustomDrawEventArgs
    {
        public CustomDrawObjectEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) : base(cache, bounds, appearance)
        {
        }

        public ObjectInfoArgs Info { get; } = new ObjectInfoArgs();

        public ObjectPainter Painter { get; } = new ObjectPainter();
    }
}
