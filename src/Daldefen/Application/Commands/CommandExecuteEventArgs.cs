/*
 * Event data for one command execution, whose handler sets Handled to claim the command.
 */
using System;

namespace Dratara.Application.Commands
{
    public class CommandExecuteEventArgs : EventArgs
    {
        public CommandExecuteEventArgs(ICommand command)
        {
            Command = command;
        }

        public ICommand Command { get; }

        public bool Handled { get; set; }
    }
}
