// Stand-in for DevExpress.Utils.Drawing.GraphicsCache of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    /// <summary>A Graphics holder used by custom-draw handlers.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public GraphicsCache(PaintEventArgs e)
        {
            Graphics = e.Graphics;
        }

        public Graphics Graphics { get; }

        /// <summary>
        /// Each call builds a new brush or pen that the caller owns, unlike DevExpress, whose
        /// GraphicsCache hands out cached ones and frees them itself; Dispose here frees nothing.
        /// </summary>
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);

        public Brush GetGradientBrush(Rectangle rect, Color color1, Color color2, LinearGradientMode mode) => rect.Width > 0 && rect.Height > 0 ? (Brush)new LinearGradientBrush(rect, color1, color2, mode) : new SolidBrush(color1);

        public void DrawString(string text, Font font, Brush brush, Rectangle rect) => Graphics.DrawString(text, font, brush, rect);

        public Pen GetPen(Color color) => new Pen(color);

        public Pen GetPen(Color color, int width) => new Pen(color, width);

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);

        public void FillRectangle(Color color, Rectangle rect)
        {
            using (var brush = new SolidBrush(color))
            {
                Graphics.FillRectangle(brush, rect);
            }
        }

        public void DrawRectangle(Pen pen, Rectangle rect) => Graphics.DrawRectangle(pen, rect);

        public void DrawRectangle(Rectangle rect, Color color, int thickness)
        {
            using (var pen = new Pen(color, thickness))
            {
                Graphics.DrawRectangle(pen, rect);
            }
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) => Graphics.DrawString(text, font, brush, rect, format);

        public void DrawImage(Image image, Rectangle rect) => Graphics.DrawImage(image, rect);

        public void DrawLine(Pen pen, Point a, Point b) => Graphics.DrawLine(pen, a, b);

        public void Dispose()
        {
        }
    }
}
