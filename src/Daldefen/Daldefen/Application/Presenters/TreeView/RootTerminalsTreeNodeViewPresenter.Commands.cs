#region

using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using Dratara.Daldefen.Domain.Enumerations;

#endregion

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public partial class RootTerminalsTreeNodeViewPresenter
    {
        #region Методы/Обработчики команд

        #region Вспомгательные методы для выполнения запросов состояний команд

        /// <summary>
        /// Инициализирует состояния команд
        /// </summary>
        private void InitCommandStates()
        {
            // Both commands start enabled, and nothing shown here changes their state afterwards,
            // so the state query handlers always report Enabled unless another caller sets these
            // properties.
            SendConfigurationToTerminalCommandState = CommandState.Enabled;
            ReadEventsFromTerminalCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Привязывает команды
        /// </summary>
        private void BindCommands()
        {
            // These command codes must match the codes under which the command manager
            // registered these commands; a different code binds these handlers to another
            // command.
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand sendConfigurationToTerminalCommand = commandManager.GetCommand(CommandTreeViewApplication.SendConfigurationToTerminal);
            ICommand readEventsFromTerminalCommand = commandManager.GetCommand(CommandTreeViewApplication.ReadEventsFromTerminal);

            // Target bindings attach the execute and state-query handlers; the source adapter
            // binding below is added separately, and both are needed for the command to be routed
            // here.
            CommandTargetBindings.AddBinding(sendConfigurationToTerminalCommand, SendConfigurationToTerminalCommandExecuteHandler, SendConfigurationToTerminalCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(readEventsFromTerminalCommand, ReadEventsFromTerminalCommandExecuteHandler, ReadEventsFromTerminalCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(sendConfigurationToTerminalCommand);
            CommandSourceAdapter.AddBinding(readEventsFromTerminalCommand);
        }

        #endregion

        #region Методы/Обработчики команд, связанных с Терминалом

        /// <summary>
        /// Метод-обработчик выполнения команды "Отправить конфигурацию во все терминалы"
        /// </summary>
        private void SendConfigurationToTerminalCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootTerminalsTreeNodeViewEvents).OnSendConfigurationToAllTeminalasCommand();
            // Marking the event handled stops the command from being passed on to other targets
            // once the current state has dealt with it.
            e.Handled = true;
        }

        /// <summary>
        /// Метод-обработчик запроса на выполнение команды "Отправить конфигурацию во все терминалы"
        /// </summary>
        private void SendConfigurationToTerminalCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // The reported state comes straight from the property, so the UI enables or disables
            // the command according to whatever value it holds at query time.
            e.CommandState = SendConfigurationToTerminalCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Метод-обработчик выполнения команды "Считать события со всех терминалов"
        /// </summary>
        private void ReadEventsFromTerminalCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootTerminalsTreeNodeViewEvents).OnReadEventsFromAllTerminalsCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Метод-обработчик запроса на выполнение команды "Считать события со всех терминалов"
        /// </summary>
        private void ReadEventsFromTerminalCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ReadEventsFromTerminalCommandState;
            e.Handled = true;
        }
        #endregion

        #endregion
    }
}
