/*
 * A single process-wide table of command permissions, keyed by command id and access operation.
 * SetPermission fills it and Clear empties it. After Clear, every query answers Hidden. Each call
 * holds the same lock, so loading from one thread and querying from another never meet a
 * half-updated dictionary.
 */
using System.Collections.Generic;

namespace Dratara.Application.Commands.CommandManager
{
    /// <summary>
    /// The current operator's command permissions, loaded after login. A command operation with no
    /// permission loaded is hidden.
    /// </summary>
    public class CommandPermissionCache
    {
        private readonly Dictionary<(short, short), CommandState> _permissions = new Dictionary<(short, short), CommandState>();
        private readonly object _locker = new object();

        public static CommandPermissionCache Instance { get; } = new CommandPermissionCache();

        private CommandPermissionCache() { }

        public void SetPermission(short commandId, short accessOperation, CommandState commandState)
        {
            lock (_locker)
                _permissions[(commandId, accessOperation)] = commandState;
        }

        public void Clear()
        {
            lock (_locker)
                _permissions.Clear();
        }

        public CommandState HasPermission(short commandId, short accessOperation)
        {
            lock (_locker)
            {
                CommandState state;
                // Only an exact pair matches: after SetPermission(10, 2, s), HasPermission(10, 3)
                // still answers Hidden.
                return _permissions.TryGetValue((commandId, accessOperation), out state) ? state : CommandState.Hidden;
            }
        }
    }
}
