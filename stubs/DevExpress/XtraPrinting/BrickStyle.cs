// Stand-in for DevExpress.XtraPrinting.BrickStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStyle
    {
        public BrickStyle()
        {
        }

        public BrickStyle(BorderSide sides, float borderWidth, Color borderColor, Color backColor, Color foreColor, Font font, BrickStringFormat format)
        {
            Sides = sides;
            BorderWidth = borderWidth;
            BorderColor = borderColor;
            BackColor = backColor;
            ForeColor = foreColor;
            Font = font;
            StringFormat = format;
        }

        public BorderSide Sides { get; set; }

        public float BorderWidth { get; set; }

        public Color BorderColor { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Font Font { get; set; }

        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();

        public TextAlignment TextAlignment { get; set; }

        public PaddingInfo Padding { get; set; }
    }
}
