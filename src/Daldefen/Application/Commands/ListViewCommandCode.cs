namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of list view commands.
    /// </summary>
    public static class ListViewCommandCode
    {
        public const short Delete = ApplicationCommand.Delete;
    }
}
