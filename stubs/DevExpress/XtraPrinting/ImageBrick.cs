// Stand-in for DevExpress.XtraPrinting.ImageBrick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class ImageBrick : VisualBrick
    {
        public ImageBrick()
        {
        }

        public ImageBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor) : base(sides, borderWidth, borderColor, backColor)
        {
        }

        public Image Image { get; set; }

        public ImageSizeMode SizeMode { get; set; }
    }
}
