// Stand-in for DevExpress.XtraPrinting.TextBrick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public class TextBrick : VisualBrick, ITextBrick
    {
        public TextBrick()
        {
        }

        public TextBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor, Color foreColor) : base(sides, borderWidth, borderColor, backColor)
        {
            ForeColor = foreColor;
        }

        public string Text { get; set; }

        public Font Font { get => Style.Font; set => Style.Font = value; }

        public Color ForeColor { get => Style.ForeColor; set => Style.ForeColor = value; }

        public BrickStringFormat StringFormat { get => Style.StringFormat; set => Style.StringFormat = value; }

        public HorzAlignment HorzAlignment { get; set; }

        public VertAlignment VertAlignment { get; set; }

        public string TextValueFormatString { get; set; }

        public object TextValue { get; set; }
    }
}
