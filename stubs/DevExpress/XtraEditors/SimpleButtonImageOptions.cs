// Stand-in for DevExpress.XtraEditors.SimpleButtonImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        private Image _image;

        internal event EventHandler Changed;

        public Image Image
        {
            get => _image;
            set { _image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public ImageAlignToText ImageToTextAlignment { get; set; }

        public int ImageToTextIndent { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public ImageLocation Location { get; set; }

        public int ImageIndex { get; set; } = -1;

        public object ImageList { get; set; }
    }
}
