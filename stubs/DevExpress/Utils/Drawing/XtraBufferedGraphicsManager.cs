// Stand-in for DevExpress.Utils.Drawing.XtraBufferedGraphicsManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class XtraBufferedGraphicsManager
    {
        public static XtraBufferedGraphicsManager Current { get; } = new XtraBufferedGraphicsManager();

        public XtraBufferedGraphics Allocate(Graphics graphics, Rectangle bounds) => new XtraBufferedGraphics(BufferedGraphicsManager.Current.Allocate(graphics, bounds));
    }
}
