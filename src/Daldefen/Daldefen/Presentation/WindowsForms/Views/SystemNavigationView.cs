using System.Windows.Forms;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Views.NavigationView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The docked navigation panel: it holds the navigation tree view that its presenter gives
    /// it; the panel's closing and closed are passed on to the presenter.
    /// </summary>
    public class SystemNavigationView : Dratara.Presentation.WindowsForms.Core.View, ISystemNavigationView, IViewEvents
    {
        public SystemNavigationView()
        {
            Name = "SystemNavigationView";
            Caption = "Nawigacja";
            Dock = DockStyle.Fill;
        }

        /// <summary>Shows <paramref name="navigationView"/> (a control) over the whole panel.</summary>
        public void SetNavigationView(IView navigationView)
        {
            var control = (Control)navigationView;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
        }
    }
}
