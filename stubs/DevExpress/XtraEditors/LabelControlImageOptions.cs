// Stand-in for DevExpress.XtraEditors.LabelControlImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class LabelControlImageOptions
    {
        public Image Image { get; set; }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public ContentAlignment Alignment { get; set; }

        public int ImageIndex { get; set; } = -1;

        public object Images { get; set; }
    }
}
