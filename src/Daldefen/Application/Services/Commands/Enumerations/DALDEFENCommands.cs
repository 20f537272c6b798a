using Dratara.Application.Commands;

namespace Dratara.Application.Services.Commands.Enumerations
{
    /// <summary>
    /// Codes of the application's commands, as an enumeration.
    /// </summary>
    public enum DALDEFENCommands : short
    {
        CommandDelete = ApplicationCommand.Delete
    }
}
