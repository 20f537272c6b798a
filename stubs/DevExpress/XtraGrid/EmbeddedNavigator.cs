// Stand-in for DevExpress.XtraGrid.EmbeddedNavigator of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator
    {
        public bool Enabled { get; set; }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }
}
