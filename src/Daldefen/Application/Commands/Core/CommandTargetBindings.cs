/*
 * Maps each command code to at most one pair of handlers: one that executes the command and one
 * that reports its state. Lookups go by CommandCode, not by the ICommand instance, so any command
 * object with a bound code reaches that binding. Execute and QueryState build fresh event data,
 * run the bound handler and turn its Handled flag into the return value. A false result lets a
 * caller such as ViewPresenter pass the command on to a parent target.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Application.Commands.Core
{
    /// <summary>
    /// Binds commands to a target's execute and state-query handlers, by command code.
    /// </summary>
    public class CommandTargetBindings
    {
        /// <summary>
        /// One entry per code: binding a second command with the same code replaces the first.
        /// </summary>
        private readonly Dictionary<short, Binding> _bindings = new Dictionary<short, Binding>();

        public void AddBinding(ICommand command, EventHandler<CommandExecuteEventArgs> executeHandler, EventHandler<CommandStateEventArgs> stateQueryHandler)
        {
            _bindings[command.CommandCode] = new Binding(command, executeHandler, stateQueryHandler);
        }

        public void RemoveBinding(ICommand command)
        {
            _bindings.Remove(command.CommandCode);
        }

        public void Clear()
        {
            _bindings.Clear();
        }

        /// <summary>
        /// Enumerated lazily over the dictionary, so adding or removing bindings while iterating
        /// throws.
        /// </summary>
        public IEnumerable<ICommand> Commands
        {
            get
            {
                foreach (Binding binding in _bindings.Values)
                    yield return binding.Command;
            }
        }

        /// <summary>
        /// Returns true when a bound handler handled the command.
        /// </summary>
        public bool Execute(object sender, ICommand command)
        {
            Binding binding;
            // A null command, an unbound code or a binding without an execute handler all answer
            // false without raising anything.
            if (command == null || !_bindings.TryGetValue(command.CommandCode, out binding) || binding.ExecuteHandler == null)
                return false;

            CommandExecuteEventArgs e = new CommandExecuteEventArgs(command);
            binding.ExecuteHandler(sender, e);
            // Running the handler is not enough: it must set Handled, or the result is false and
            // the caller may try elsewhere.
            return e.Handled;
        }

        /// <summary>
        /// Returns true when a bound handler answered the state.
        /// </summary>
        public bool QueryState(object sender, ICommand command, out CommandState commandState)
        {
            // Assigned before any early return, so the out value is Unsupported whenever no
            // handler is reached.
            commandState = CommandState.Unsupported;
            Binding binding;
            if (command == null || !_bindings.TryGetValue(command.CommandCode, out binding) || binding.StateQueryHandler == null)
                return false;

            CommandStateEventArgs e = new CommandStateEventArgs(command);
            binding.StateQueryHandler(sender, e);
            // The state is copied out even when Handled stays false, but callers treat the false
            // return as "not answered".
            commandState = e.CommandState;
            return e.Handled;
        }

        private class Binding
        {
            public Binding(ICommand command, EventHandler<CommandExecuteEventArgs> executeHandler, EventHandler<CommandStateEventArgs> stateQueryHandler)
            {
                Command = command;
                ExecuteHandler = executeHandler;
                StateQueryHandler = stateQueryHandler;
            }

            public ICommand Command { get; }
            public EventHandler<CommandExecuteEventArgs> ExecuteHandler { get; }
            public EventHandler<CommandStateEventArgs> StateQueryHandler { get; }
        }
    }
}
