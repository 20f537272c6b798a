/*
 * Event data for asking whether a command can run. A handler writes CommandState and sets Handled.
 */
using System;

namespace Dratara.Application.Commands
{
    public class CommandStateEventArgs : EventArgs
    {
        public CommandStateEventArgs(ICommand command)
        {
            Command = command;
            // A handler that never assigns CommandState leaves the answer Unsupported.
            CommandState = CommandState.Unsupported;
        }

        public ICommand Command { get; }

        public CommandState CommandState { get; set; }

        public bool Handled { get; set; }
    }
}
