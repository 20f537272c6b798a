namespace Dratara.Presentation.WindowsForms.Core.Views
{
    /// <summary>
    /// Codes of the commands of the main lists (values of Dratara.Application.Commands.ApplicationCommand).
    /// </summary>
    public static class MainListCommandCodes
    {
        public const short Refresh = 1;
    }
}
