// Stand-in for DevExpress.XtraPrinting.Drawing.Watermark of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    public class Watermark
    {
        public string Text { get; set; }

        public Image Image { get; set; }
    }
}
