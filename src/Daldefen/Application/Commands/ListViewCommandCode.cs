namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of list view commands.
    /// </summary>
    public enum ListViewCommandCode : short
    {
        Delete = ApplicationCommand.Delete
    }
}
