using System.Drawing;
using DevExpress.XtraPrinting;

namespace Dratara.Daldefen.Presentation.Utils.Helpers
{
    /// <summary>
    /// Page headers and footers of printed grids: the header text on top, who printed and when
    /// at the bottom.
    /// </summary>
    public static class ReportHelper
    {
        private static readonly Font HeaderFont = new Font("Tahoma", 12, FontStyle.Bold);
        private static readonly Font FooterFont = new Font("Tahoma", 8);

        public static void LinkCreateMarginalHeaderArea(object sender, BrickGraphics graph, string header, string subHeader)
        {
            var width = graph.ClientPageSize.Width;
            graph.Font = HeaderFont;
            graph.DrawString(header ?? string.Empty, Color.Black, new RectangleF(0, 0, width, 24), BorderSide.None);
            if (!string.IsNullOrEmpty(subHeader))
            {
                graph.Font = FooterFont;
                graph.DrawString(subHeader, Color.Black, new RectangleF(0, 24, width, 16), BorderSide.None);
            }
        }

        /// <summary>Footer with the footer text on the left and who printed it and when on the right.</summary>
        public static void LinkCreateMarginalFooterArea(object sender, BrickGraphics graph, string createdBy, string dateText, string footer)
        {
            LinkCreateMarginalBasicFooterArea(sender, graph, createdBy, dateText, footer);
        }

        public static void LinkCreateMarginalBasicFooterArea(object sender, BrickGraphics graph, string createdBy, string dateText, string footer)
        {
            var width = graph.ClientPageSize.Width;
            graph.Font = FooterFont;
            graph.DrawString(footer ?? string.Empty, Color.Black, new RectangleF(0, 0, width / 2, 16), BorderSide.None);
            graph.DrawString(string.Join(" ", createdBy, dateText).Trim(), Color.Black, new RectangleF(width / 2, 0, width / 2, 16), BorderSide.None);
        }
    }
}
