/*
 * Immutable event data pairing a command with the state to give it. Both values are set once in
 * the constructor and have getters only.
 */
using System;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public class SetCommandStateEventArgs : EventArgs
    {
        public SetCommandStateEventArgs(ICommand command, CommandState commandState)
        {
            Command = command;
            CommandState = commandState;
        }

        public ICommand Command { get; }

        public CommandState CommandState { get; }
    }
}
