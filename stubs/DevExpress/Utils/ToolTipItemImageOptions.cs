// Stand-in for DevExpress.Utils.ToolTipItemImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }

        public Svg.SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public int ImageIndex { get; set; } = -1;
    }
}
