namespace Dratara.Daldefen.Application.Views.NavigationView
{
    /// <summary>
    /// How the navigation panel is docked: AutoHide starts it folded to the window's edge.
    /// </summary>
    public class NavigationViewParameters
    {
        public bool AutoHide { get; set; }
    }
}
