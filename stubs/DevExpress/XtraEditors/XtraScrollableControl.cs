// Stand-in for DevExpress.XtraEditors.XtraScrollableControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool FireScrollEventOnMouseWheel { get; set; }

        public int ScrollBarSmallChange { get; set; } = 5;

        public bool InvertTouchScroll { get; set; }


        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
}
