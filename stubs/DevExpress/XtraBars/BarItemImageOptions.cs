// Stand-in for DevExpress.XtraBars.BarItemImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        private Image _image;
        private Image _largeImage;
        private DevExpress.Utils.Svg.SvgImage _svgImage;
        private int _imageIndex = -1;

        internal event EventHandler Changed;

        public Image Image
        {
            get => _image;
            set { _image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Image LargeImage
        {
            get => _largeImage;
            set { _largeImage = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public DevExpress.Utils.Svg.SvgImage SvgImage
        {
            get => _svgImage;
            set { _svgImage = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Unlike Image, ImageIndex and SvgImage, this property, LargeImageIndex, Images and
        /// LargeImages raise no Changed in this stub, so items already shown keep their image until
        /// refreshed.
        /// </summary>
        public Size SvgImageSize { get; set; }

        public int ImageIndex
        {
            get => _imageIndex;
            set { _imageIndex = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public int LargeImageIndex { get; set; } = -1;

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public DefaultBoolean AllowStubGlyph { get; set; }

    }
}
