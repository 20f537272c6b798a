namespace Dratara.Presentation.Utils.Commands
{
    /// <summary>
    /// Codes of the commands a list or details view offers on its toolbar; the values are those
    /// of Dratara.Application.Commands.ApplicationCommand.
    /// </summary>
    public enum ListControlCommands : short
    {
        Refresh = 1,
        Add = 2,
        Copy = 3,
        Edit = 4,
        Delete = 5,
        Open = 6,
        Print = 7,
        Report = Print,
        SelectAll = 8
    }
}
