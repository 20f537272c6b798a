// Stand-in for DevExpress.XtraPrinting.BrickGraphics of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Collects bricks drawn by print code (kept, not rendered).</summary>
    public class BrickGraphics
    {
        public List<Brick> Bricks { get; } = new List<Brick>();

        public Font Font { get; set; } = Control.DefaultFont;

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Color BorderColor { get; set; }

        public float BorderWidth { get; set; }

        public BrickStyle DefaultBrickStyle { get; set; } = new BrickStyle();

        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();

        /// <summary>
        /// Unless set, the client page size stays a fixed 750 by 1000 here, whereas DevExpress
        /// derives it from the paper size and margins.
        /// </summary>
        public SizeF ClientPageSize { get; set; } = new SizeF(750, 1000);

        public BrickModifier Modifier { get; set; }

        public PrintingSystemBase PrintingSystem { get; set; }

        public Brick DrawBrick(Brick brick, RectangleF rect)
        {
            brick.Rect = rect;
            Bricks.Add(brick);
            return brick;
        }

        public TextBrick DrawString(string text, RectangleF rect) => (TextBrick)DrawBrick(new TextBrick { Text = text }, rect);

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides) => (TextBrick)DrawBrick(new TextBrick { Text = text, ForeColor = foreColor, Sides = sides }, rect);

        public ImageBrick DrawImage(Image image, RectangleF rect) => (ImageBrick)DrawBrick(new ImageBrick { Image = image }, rect);

        public ImageBrick DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor) => (ImageBrick)DrawBrick(new ImageBrick { Image = image, Sides = sides, BackColor = backColor }, rect);

        public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides) => (PageInfoBrick)DrawBrick(new PageInfoBrick { PageInfo = pageInfo, Format = format, ForeColor = foreColor, Sides = sides }, rect);

        public SizeF MeasureString(string text) => TextRenderer.MeasureText(text ?? string.Empty, Font);

        public SizeF MeasureString(string text, int width) => TextRenderer.MeasureText(text ?? string.Empty, Font, new Size(width, 0), TextFormatFlags.WordBreak);

        /// <summary>
        /// Empty in this stub, so no page break is made, unlike DevExpress, which starts a new page
        /// at the given position.
        /// </summary>
        public void InsertPageBreak(float position)
        {
        }

        public void BeginUnionRect()
        {
        }

        public void EndUnionRect()
        {
        }
    }
}
