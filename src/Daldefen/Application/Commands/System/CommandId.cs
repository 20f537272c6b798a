namespace Dratara.Application.Commands.System
{
    /// <summary>
    /// Codes of the system commands.
    /// </summary>
    public static class CommandId
    {
        public const short Refresh = ApplicationCommand.Refresh;
    }
}
