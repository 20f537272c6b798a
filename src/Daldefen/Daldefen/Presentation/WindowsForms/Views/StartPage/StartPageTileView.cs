namespace Dratara.Daldefen.Presentation.WindowsForms.Views.StartPage
{
    /// <summary>
    /// The start page as the document factory builds it for "StartPageView" and as the main window
    /// finds it among its documents (it stays open when the other documents are closed). It is the
    /// start page view with its common tasks, connection and help links.
    /// </summary>
    public class StartPageTileView : StartPageView
    {
    }
}
