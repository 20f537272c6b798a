// Stand-in for DevExpress.XtraBars.Docking.DockPanelEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }
}
