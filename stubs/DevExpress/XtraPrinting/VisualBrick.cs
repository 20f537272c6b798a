// Stand-in for DevExpress.XtraPrinting.VisualBrick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class VisualBrick : Brick
    {
        public VisualBrick()
        {
        }

        public VisualBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor)
        {
            Sides = sides;
            Style.BorderWidth = borderWidth;
            Style.BorderColor = borderColor;
            Style.BackColor = backColor;
        }

        public Color BackColor { get => Style.BackColor; set => Style.BackColor = value; }

        public Color BorderColor { get => Style.BorderColor; set => Style.BorderColor = value; }

        public float BorderWidth { get => Style.BorderWidth; set => Style.BorderWidth = value; }

        public PaddingInfo Padding { get; set; }
    }
}
