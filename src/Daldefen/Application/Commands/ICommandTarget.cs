namespace Dratara.Application.Commands
{
    /// <summary>
    /// Something that executes commands and answers their states. A command it does not handle
    /// goes on to its parent target.
    /// </summary>
    public interface ICommandTarget
    {
        ICommandTarget ParentCommandTarget { get; set; }

        bool ExecuteCommand(ICommand command);

        bool QueryCommandState(ICommand command, out CommandState commandState);
    }
}
