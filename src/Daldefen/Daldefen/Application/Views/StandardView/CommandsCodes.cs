using Dratara.Application.Commands;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Codes of the employee leave list's commands.
    /// </summary>
    public static class CommandsCodes
    {
        public const short ADD = ApplicationCommand.Add;
        public const short EDIT = ApplicationCommand.Edit;
        public const short DELETE = ApplicationCommand.Delete;
        public const short TEST_COMMAND = CommandCodes.Test;
    }
}
