// Stand-in for DevExpress.Drawing.DXFont of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Drawing
{
    /// <summary>A report font: name, size and style.</summary>
    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular)
        {
        }

        public DXFont(string name, float size, DXFontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit) : this(name, size, style)
        {
        }

        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, byte charset) : this(name, size, style)
        {
        }

        public string Name { get; }

        public float Size { get; }

        public DXFontStyle Style { get; }

        public bool Bold => (Style & DXFontStyle.Bold) != 0;

        public Font ToFont() => new Font(Name, Size, (FontStyle)(int)Style);

        public static implicit operator DXFont(Font font) => font == null ? null : new DXFont(font.Name, font.Size, (DXFontStyle)(int)font.Style);
    }
}
