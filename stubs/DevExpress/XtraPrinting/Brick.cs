// Stand-in for DevExpress.XtraPrinting.Brick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class Brick : IBrick
    {
        public RectangleF Rect { get; set; }

        public BrickStyle Style { get; set; } = new BrickStyle();

        public BorderSide Sides { get; set; }

        public object Value { get; set; }

        public string Url { get; set; }

        public bool SeparableHorz { get; set; }

        public bool SeparableVert { get; set; }
    }
}
