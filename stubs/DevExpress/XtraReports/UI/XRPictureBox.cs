// Stand-in for DevExpress.XtraReports.UI.XRPictureBox of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public string ImageUrl { get; set; }

        public ImageSizeMode Sizing { get; set; }

        public ImageAlignment ImageAlignment { get; set; }

        public object ImageSource { get; set; }
    }
}
