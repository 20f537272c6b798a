// Stand-in for DevExpress.Images.ImageResourceCache of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string id) => new Bitmap(16, 16);

        public Utils.Svg.SvgImage GetSvgImage(string id) => new Utils.Svg.SvgImage();
    }
}
