// Stand-in for DevExpress.XtraEditors.Controls.EditorButtonImageOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }

        public ImageLocation Location { get; set; }

        public int ImageIndex { get; set; } = -1;

        public object Images { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
