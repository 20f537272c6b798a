using System.Drawing;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    /// <summary>
    /// DALDEFEN Master 2 stores a colour as an index into the 16 basic Windows colours.
    /// </summary>
    public static class ColorCodesConverter
    {
        private static readonly Color[] Palette =
        {
            Color.Black, Color.Maroon, Color.Green, Color.Olive, Color.Navy, Color.Purple, Color.Teal, Color.Gray,
            Color.Silver, Color.Red, Color.Lime, Color.Yellow, Color.Blue, Color.Fuchsia, Color.Aqua, Color.White
        };

        /// <summary>
        /// The ARGB value of the colour with the given index; an unknown index gives white.
        /// </summary>
        public static int ConvertToARGB(short colorCode)
        {
            var color = colorCode >= 0 && colorCode < Palette.Length ? Palette[colorCode] : Color.White;
            return color.ToArgb();
        }
    }
}
