/*
 * Lists terminals for the master-details screen and starts the actions on them. Rows come from the
 * terminal proxy, narrowed to a single terminal when the tree opens the list. Adding first asks
 * for the kind of terminal, and editing picks a dialog by the stored type; both go through the
 * presenter manager. Sending configuration and reading events, for all terminals or for the
 * selected one, go through Communicate, which drops additional terminals and opens the
 * communication dialog. Recovering removed events opens a dialog for the selected terminal.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class TerminalListViewPresenter : ListViewPresenter<ITerminalListView, Terminal>, ITerminalListViewPresenter, ITerminalListViewEvents
    {
        /// <summary>
        /// Registers the three commands by their numeric IDs, each with a predicate that always
        /// returns true.
        /// </summary>
        protected TerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Reading events (2033), recovering them (2034) and sending the configuration (2035):
            // the view enables them by the rows and the selected terminal.
            BindViewCommand(2033, OnReadEventsFromAllTerminalsCommand, () => true);
            BindViewCommand(2034, OnRecoverRemovedEventsFromSelectedTerminalCommand, () => true);
            BindViewCommand(2035, OnSendConfigurationToAllCommand, () => true);
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is made from
        /// outside; the arguments pass unchanged to the base.
        /// </summary>
        public static ITerminalListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TerminalListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Base captions first, then the grid columns and the menu and toolbar texts; the popup
        /// item and the toolbar button for sending configuration share one text.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnCodeCaption = TerminalViewLocalization.CodeText;
            TypedView.GridColumnIsActiveCaption = TerminalViewLocalization.IsActiveText;
            TypedView.GridColumnTeminalIDCaption = TerminalViewLocalization.TaidText;
            TypedView.GridColumnTeminalType = TerminalViewLocalization.TerminalTypeText;
            TypedView.GridColumnCommunicationType = TerminalViewLocalization.CommunicationTypeText;
            TypedView.GridColumnCommunicationIPAddress = TerminalViewLocalization.AddressIPText;
            TypedView.GridColumnCommunicationSerialPortNumber = TerminalViewLocalization.ComPortText;
            TypedView.GridColumnIsAdditional = TerminalViewLocalization.IsAdditionalText;
            TypedView.GridColumnGroupNullText = TerminalViewLocalization.NullText;
            TypedView.LabelSendConfigurationToTerminalPopupMenuItem = TerminalViewLocalization.SendConfigurationText;
            TypedView.CaptionCommunicationSendConfigurationToAllTerminalsToolboxButton = TerminalViewLocalization.SendConfigurationText;
            TypedView.LabelReadEventsFromAllTerminalsToolboxMenuItem = TerminalViewLocalization.ReadEventsFromAllText;
            TypedView.LabelReadEventsFromTerminalPopupMenuItem = TerminalViewLocalization.ReadEventsText;
            TypedView.LabelRecoverEventsFromSelectedTerminalPopupMenuItem = TerminalViewLocalization.RecoverEventsText;
        }

        /// <summary>
        /// Resolved through the server proxy on every access, not cached.
        /// </summary>
        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        /// <summary>
        /// Every terminal; the tree's terminal node lists its terminal alone (none once it is deleted).
        /// </summary>
        protected override IList<Terminal> GetEntities()
        {
            // With FilterType InitializeTree, only the terminal whose ID equals FilterId stays, so
            // FilterId 5 keeps terminal 5 alone; any other filter type keeps every terminal. The
            // full list is fetched either way and filtered here.
            return Proxy.GetAll().Where(t => FilterType != MasterDetailsViewParametersType.InitializeTree || t.ID == FilterId).ToList();
        }

        protected override Terminal GetEntityById(int id)
        {
            // Read fresh from the server on each call.
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The rows, with the names of their types (the columns exist once the view is loaded).
        /// </summary>
        protected override void FillControls(Terminal[] entities)
        {
            // The type and communication dictionaries are filled before the rows are given to the
            // view.
            TypedView.FillDictionaries(TerminalDictionaries.TerminalTypes(), TerminalDictionaries.CommunicationTypes());
            TypedView.FillControls(entities);
        }

        /// <summary>
        /// The list shows the work mode's columns and commands.
        /// </summary>
        protected override void SetView(IBaseView view)
        {
            // The base sets the view first; a null view returns here, so the work mode is read
            // only when a real view is set.
            base.SetView(view);
            if (view == null)
                return;

            // The work mode comes from the server's system parameters each time a view is set.
            TypedView.FillWorkMode(Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE));
        }

        /// <summary>
        /// The user chooses the kind of terminal first (as the terminals' tree asks): a PR602LCD,
        /// a DALDEFEN Point or another terminal, each with its own add dialog.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            ITeminalTypeSelectorViewPresenter selector = presenterManager.CreatePresenterInstance<ITeminalTypeSelectorViewPresenter>();
            object result = null;
            // The callback stores the dialog result, which is read right after ShowDialog; if the
            // callback has not run by then, result stays null and no add dialog is made.
            selector.ShowDialog(r => result = r, null, View);
            // Any result other than Success returns null, including a null result or one that is
            // not an EditViewDialogResult.
            if (!(result is EditViewDialogResult) || (EditViewDialogResult)result != EditViewDialogResult.Success)
                return null;

            // Selected mode 0 opens the PR602LCD add dialog and 1 the DALDEFEN Point one; any
            // other value falls to the generic terminal add dialog.
            switch (selector.View.SelectedWorkMode)
            {
                case 0:
                    return presenterManager.CreatePresenterInstance<IPR602LCDTerminalAddViewPresenter>();
                case 1:
                    return presenterManager.CreatePresenterInstance<IRCPPointTerminalAddViewPresenter>();
                default:
                    return presenterManager.CreatePresenterInstance<ITerminalAddViewPresenter>();
            }
        }

        /// <summary>
        /// Each kind of terminal is edited in its own dialog.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // The terminal is read again by ID. If none comes back, the null type falls to the
            // generic edit dialog. Each edit presenter receives the ID as its run-parameter
            // string.
            switch ((TerminalTypes?)Proxy.GetById(id)?.TerminalType)
            {
                case TerminalTypes.PR602LCD:
                    return presenterManager.CreatePresenterInstance<IPR602LCDTerminalEditViewPresenter>(id.ToString());
                case TerminalTypes.DaldefenPointAccessMATRIXSmall:
                    return presenterManager.CreatePresenterInstance<IRCPPointTerminalEditViewPresenter>(id.ToString());
                default:
                    return presenterManager.CreatePresenterInstance<ITerminalEditViewPresenter>(id.ToString());
            }
        }

        protected override bool DeleteEntity(Terminal entity)
        {
            // Both flags are passed as false; the method reports success whenever Delete returns
            // without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // Only reloads the list.
            OnRefreshCommand();
        }

        public void OnSendConfigurationToAllCommand()
        {
            // Uses every terminal from the server, not just the rows that the tree filter leaves
            // in the list.
            Communicate(Proxy.GetAll(), OperationType.Send);
        }

        public void OnReadEventsFromAllTerminalsCommand()
        {
            // Same as sending, every terminal from the server, before Communicate drops the
            // additional ones.
            Communicate(Proxy.GetAll(), OperationType.Read);
        }

        /// <summary>
        /// Asks for the date range, then the communication server reads those events again.
        /// </summary>
        public void OnRecoverRemovedEventsFromSelectedTerminalCommand()
        {
            Terminal terminal = SelectedTerminal();
            // Does nothing when no row is selected.
            if (terminal == null)
                return;

            IRecoveryEventsViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRecoveryEventsViewPresenter>();
            object result = null;
            // The terminal itself is the dialog's parameter. The info message appears only after a
            // Success result, which is read right after ShowDialog as in CreateAddViewPresenter.
            presenter.ShowDialog(r => result = r, terminal, View);
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
                View.ShowInfo(string.Format(TerminalLocalization.RecoveryRequestedText, terminal.Name));
        }

        public void OnSendConfigurationToSelectedTerminalCommand()
        {
            Terminal terminal = SelectedTerminal();
            // Wrapped in a one-element array so the single-terminal and all-terminal commands
            // share Communicate.
            if (terminal != null)
                Communicate(new[] { terminal }, OperationType.Send);
        }

        public void OnReadEventsFromSelectedTerminalCommand()
        {
            Terminal terminal = SelectedTerminal();
            if (terminal != null)
                Communicate(new[] { terminal }, OperationType.Read);
        }

        private Terminal SelectedTerminal()
        {
            // Reads the selected row's terminal from the server by its ID; returns null when no
            // row is selected.
            return SelectedRowId == null ? null : Proxy.GetById(SelectedRowId.Value);
        }

        /// <summary>
        /// The communication dialog sends the configuration to, or reads the events of, the
        /// terminals that take commands (main terminals, not additional ones).
        /// </summary>
        private void Communicate(IEnumerable<Terminal> terminals, OperationType operation)
        {
            ITerminalCommunicationChannelViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalCommunicationChannelViewPresenter>();
            // Additional terminals are dropped, so picking one additional terminal gives an empty
            // list and the dialog opens with nothing to process; the dialog's result is ignored.
            presenter.ShowDialog(r => { }, new TerminalCommunicationChannelViewParameters { Terminals = terminals.Where(t => !t.IsAdditional).ToList(), OperationType = operation }, View);
        }
    }
}
