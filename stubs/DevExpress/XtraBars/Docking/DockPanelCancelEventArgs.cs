// Stand-in for DevExpress.XtraBars.Docking.DockPanelCancelEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel)
        {
        }

        public bool Cancel { get; set; }
    }
}
