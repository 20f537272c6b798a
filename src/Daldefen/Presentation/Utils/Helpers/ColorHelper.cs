using System.Drawing;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Colours stored as ARGB integers, and the brightness of a colour.
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>The colour of an ARGB integer; no value gives Color.Empty.</summary>
        public static Color FromArgb(int? argb)
        {
            return argb.HasValue ? Color.FromArgb(argb.Value) : Color.Empty;
        }

        /// <summary>The colour of an ARGB integer.</summary>
        public static Color FromArgb(this int argb)
        {
            return Color.FromArgb(argb);
        }

        /// <summary>
        /// The darkness of a colour from 0 (white) to 1 (black), weighted as the eye sees the
        /// red, green and blue parts: a light background scores low and takes dark text.
        /// </summary>
        public static double GetContrast(Color color)
        {
            return 1 - (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;
        }
    }
}
