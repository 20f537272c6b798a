// Stand-in for DevExpress.Utils.Drawing.ObjectInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }

        public GraphicsCache Cache { get; set; }

        public ObjectState State { get; set; }

        public Graphics Graphics => Cache?.Graphics;
    }
}
