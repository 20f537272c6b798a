// Stand-in for DevExpress.XtraBars.Docking.VisibilityChangedEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking
{
    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) : base(panel)
        {
            Visibility = visibility;
            OldVisibility = oldVisibility;
        }

        public DockVisibility Visibility { get; }

        public DockVisibility OldVisibility { get; }
    }
}
