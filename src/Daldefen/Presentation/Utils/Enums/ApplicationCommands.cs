namespace Dratara.Presentation.Utils.Enums
{
    /// <summary>
    /// Codes of the commands of the lists that accept or reject requests; the shared ones have
    /// the values of Dratara.Application.Commands.ApplicationCommand.
    /// </summary>
    public enum ApplicationCommands : short
    {
        OnAdd = 2,
        OnEdit = 4,
        SelectAll = 8,
        Accept = 101,
        Reject = 102
    }
}
