// Stand-in for DevExpress.Utils.Svg.SvgBitmap of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils.Svg
{
    public class SvgBitmap
    {
        private readonly SvgImage _image;

        public SvgBitmap(SvgImage image)
        {
            _image = image;
        }

        public static SvgBitmap Create(SvgImage image) => new SvgBitmap(image);

        public Image Render(object palette, double scale = 1.0) => _image.Render(palette, scale);

        public Image Render(Size size, object palette) => _image.Render(size, palette);
    }
}
