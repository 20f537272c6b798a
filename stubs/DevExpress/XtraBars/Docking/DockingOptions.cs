// Stand-in for DevExpress.XtraBars.Docking.DockingOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public Helpers.HidePanelsImmediatelyMode HidePanelsImmediately { get; set; }

        public bool ShowCaptionImage { get; set; }

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowAutoHideButton { get; set; } = true;

        public bool ShowMaximizeButton { get; set; } = true;

        public bool FloatOnDblClick { get; set; } = true;

        public DefaultBoolean AllowDockToCenter { get; set; }

        public bool CloseActiveTabOnly { get; set; } = true;

        public bool HideImmediatelyOnAutoHide { get; set; }
    }
}
