/*
 * Draws calendar day-cell backgrounds with GDI+. Every public method returns a new Bitmap that the
 * caller owns and must dispose. Half images go through CreateHalf, and striped areas go through
 * FillStrips. A new Bitmap starts fully transparent, so any area left unpainted stays transparent.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dratara.Daldefen.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Backgrounds of calendar day cells: filled, half filled, or with diagonal strips.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The whole image in diagonal strips of color on color2.
        /// </summary>
        public static Bitmap CreateImageStrips(int width, int height, Color color, Color color2)
        {
            var bitmap = new Bitmap(width, height);
            // The Graphics object is disposed right after drawing, and the bitmap is returned
            // undisposed.
            using (var graphics = Graphics.FromImage(bitmap))
            {
                FillStrips(graphics, new Rectangle(0, 0, width, height), color, color2);
            }
            return bitmap;
        }

        /// <summary>
        /// The left half filled with color, the right half transparent.
        /// </summary>
        public static Bitmap CreateImageHalfFromLeft(int width, int height, Color color)
        {
            return CreateHalf(width, height, true, color, null);
        }

        /// <summary>
        /// The right half filled with color, the left half transparent.
        /// </summary>
        public static Bitmap CreateImageHalfFromRight(int width, int height, Color color)
        {
            return CreateHalf(width, height, false, color, null);
        }

        public static Bitmap CreateImageHalfFromLeftWithStrips(int width, int height, Color color, Color color2)
        {
            // Left half striped with color on color2; the right half stays transparent.
            return CreateHalf(width, height, true, color, color2);
        }

        public static Bitmap CreateImageHalfFromRightWithStrips(int width, int height, Color color, Color color2)
        {
            // Right half striped with color on color2; the left half stays transparent.
            return CreateHalf(width, height, false, color, color2);
        }

        private static Bitmap CreateHalf(int width, int height, bool fromLeft, Color color, Color? stripColor)
        {
            var bitmap = new Bitmap(width, height);
            // Integer division gives the left half the smaller share on odd widths. For width 5,
            // the left area covers 2 pixels and the right area covers 3.
            var half = width / 2;
            var area = fromLeft ? new Rectangle(0, 0, half, height) : new Rectangle(half, 0, width - half, height);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                // A null stripColor means a solid fill. Otherwise color becomes the hatch
                // foreground and stripColor its background.
                if (stripColor.HasValue)
                {
                    FillStrips(graphics, area, color, stripColor.Value);
                }
                else
                {
                    using (var brush = new SolidBrush(color))
                    {
                        graphics.FillRectangle(brush, area);
                    }
                }
            }
            return bitmap;
        }

        private static void FillStrips(Graphics graphics, Rectangle area, Color color, Color color2)
        {
            // WideUpwardDiagonal draws the diagonal strips in color over color2.
            using (var brush = new HatchBrush(HatchStyle.WideUpwardDiagonal, color, color2))
            {
                graphics.FillRectangle(brush, area);
            }
        }
    }
}
