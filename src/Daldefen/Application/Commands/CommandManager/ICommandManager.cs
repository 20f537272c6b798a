namespace Dratara.Application.Commands.CommandManager
{
    public interface ICommandManager
    {
        /// <summary>
        /// Returns the one command instance with this code.
        /// </summary>
        ICommand GetCommand(short commandCode);
    }
}
