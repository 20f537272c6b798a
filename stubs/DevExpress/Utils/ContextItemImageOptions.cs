// Stand-in for DevExpress.Utils.ContextItemImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ContextItemImageOptions
    {
        public Image Image { get; set; }

        public Svg.SvgImage SvgImage { get; set; }
    }
}
