// Stand-in for DevExpress.XtraTab.XtraTabPageImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraTab
{
    public class XtraTabPageImageOptions
    {
        public Image Image { get; set; }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
}
