namespace Dratara.Presentation.WindowsForms.NavigationView.Core
{
    /// <summary>
    /// Codes of the commands that open and close documents from the navigation view.
    /// </summary>
    public static class CommandCodeTypes
    {
        public const short Open = 6;
        public const short Close = 9;
    }
}
