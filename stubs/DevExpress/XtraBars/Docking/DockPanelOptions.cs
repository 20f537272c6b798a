// Stand-in for DevExpress.XtraBars.Docking.DockPanelOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;

        public bool ShowAutoHideButton { get; set; } = true;

        public bool ShowMaximizeButton { get; set; } = true;

        public bool AllowFloating { get; set; } = true;

        public bool AllowDockFill { get; set; } = true;

        public bool AllowDockLeft { get; set; } = true;

        public bool AllowDockRight { get; set; } = true;

        public bool AllowDockTop { get; set; } = true;

        public bool AllowDockBottom { get; set; } = true;

        public bool FloatsAsMdiChild { get; set; }
    }
}
