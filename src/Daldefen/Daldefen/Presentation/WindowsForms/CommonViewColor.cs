using System.Drawing;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    /// <summary>
    /// Colours shared by the views.
    /// </summary>
    public static class CommonViewColor
    {
        /// <summary>Background of the focused and selected rows.</summary>
        public static readonly Color HightlightColor = Color.FromArgb(51, 153, 255);

        /// <summary>Text on <see cref="HightlightColor"/>.</summary>
        public static readonly Color HightlightedTextColor = Color.White;
    }
}
