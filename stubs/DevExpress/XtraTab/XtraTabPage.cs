// Stand-in for DevExpress.XtraTab.XtraTabPage of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();

        public bool PageVisible
        {
            get => Visible;
            set => Visible = value;
        }

        public bool PageEnabled
        {
            get => Enabled;
            set => Enabled = value;
        }

        public Image Image { get; set; }

        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();

        public DefaultBoolean ShowCloseButton { get; set; }

        public string Tooltip { get; set; }
    }
}
