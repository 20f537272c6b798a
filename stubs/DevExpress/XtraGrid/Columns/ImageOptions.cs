// Stand-in for DevExpress.XtraGrid.Columns.ImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class ImageOptions
    {
        public Image Image { get; set; }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public HorzAlignment Alignment { get; set; }
    }
}
