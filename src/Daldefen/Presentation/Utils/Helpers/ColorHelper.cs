using System.Drawing;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Colours stored as ARGB integers, and a readable text colour for a background.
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

        /// <summary>Black on light backgrounds, white on dark ones.</summary>
        public static Color GetContrast(Color background)
        {
            var brightness = (background.R * 299 + background.G * 587 + background.B * 114) / 1000;
            return brightness >= 128 ? Color.Black : Color.White;
        }
    }
}
