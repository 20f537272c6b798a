// Stand-in for DevExpress.XtraBars.Ribbon.ApplicationMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon's application menu.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }

        public bool AllowRibbonQATMenu { get; set; } = true;

        public PopupControlContainer BottomPaneControlContainer { get; set; }

        public PopupControlContainer RightPaneControlContainer { get; set; }

        public bool ShowRightPane { get; set; }

        public int RightPaneWidth { get; set; }
    }
}
