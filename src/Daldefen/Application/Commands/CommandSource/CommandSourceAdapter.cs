using System.Collections.Generic;

namespace Dratara.Application.Commands.CommandSource
{
    /// <summary>
    /// Holds the commands a presenter shows in its view and pushes their states to the view
    /// (the command source) when asked.
    /// </summary>
    public class CommandSourceAdapter
    {
        private readonly List<ICommand> _commands = new List<ICommand>();
        private readonly ICommandTarget _target;

        public CommandSourceAdapter(ICommandTarget target)
        {
            _target = target;
        }

        public ICommandSource CommandSource { get; set; }

        public IList<ICommand> Commands => _commands.AsReadOnly();

        public void AddBinding(ICommand command)
        {
            if (command != null && !_commands.Exists(c => c.CommandCode == command.CommandCode))
                _commands.Add(command);
        }

        public void RemoveBinding(ICommand command)
        {
            _commands.RemoveAll(c => c.CommandCode == command.CommandCode);
        }

        /// <summary>
        /// Asks the target for each command's state and sets it in the command source. A command
        /// the target does not answer is shown as unsupported.
        /// </summary>
        public void ApplyCommandStates()
        {
            if (CommandSource == null)
                return;

            foreach (ICommand command in _commands)
            {
                CommandState state;
                if (_target == null || !_target.QueryCommandState(command, out state))
                    state = CommandState.Unsupported;
                CommandSource.SetCommandState(command, state);
            }
        }
    }
}
