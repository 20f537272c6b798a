// Stand-in for DevExpress.XtraPrinting.LineBrick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class LineBrick : VisualBrick
    {
        public Color ForeColor { get; set; }

        public float LineWidth { get; set; }
    }
}
