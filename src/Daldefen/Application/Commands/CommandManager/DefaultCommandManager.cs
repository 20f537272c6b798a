/*
 * Hands out the same ICommand for each command code and creates it on the first request. The lock
 * makes two threads asking for a new code receive one shared instance.
 */
using System.Collections.Generic;

namespace Dratara.Application.Commands.CommandManager
{
    /// <summary>
    /// Keeps one command per code, created the first time it is asked for.
    /// </summary>
    public class DefaultCommandManager : ICommandManager
    {
        private readonly Dictionary<short, ICommand> _commands = new Dictionary<short, ICommand>();
        private readonly object _locker = new object();

        public ICommand GetCommand(short commandCode)
        {
            lock (_locker)
            {
                ICommand command;
                if (!_commands.TryGetValue(commandCode, out command))
                {
                    // The generated name is the code appended to a fixed prefix: code 42 gives
                    // "Command42".
                    command = new ManagedCommand(commandCode, "Command" + commandCode);
                    _commands.Add(commandCode, command);
                }
                return command;
            }
        }
    }
}
