// Stand-in for DevExpress.XtraEditors.XtraForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A form.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            AutoScaleMode = AutoScaleMode.None;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public DevExpress.Utils.Svg.SvgImage IconOptions_SvgImage { get; set; }

        public FormIconOptions IconOptions { get; } = new FormIconOptions();

        public DefaultBoolean AllowFormGlass { get; set; }

        public DefaultBoolean FormBorderEffect { get; set; }

        public bool ShowMdiChildCaptionInParentTitle { get; set; }

        public Image BackgroundImageStore
        {
            get => BackgroundImage;
            set => BackgroundImage = value;
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get => BackgroundImageLayout;
            set => BackgroundImageLayout = value;
        }

        public string MdiChildCaptionFormatString { get; set; }
    }
}
