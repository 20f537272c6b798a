// Stand-in for DevExpress.XtraBars.Docking.AutoHideContainer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>The strip that holds auto-hidden panels (here a plain panel).</summary>
    public class AutoHideContainer : Panel
    {
        public DockingStyle Position { get; set; }
    }
}
