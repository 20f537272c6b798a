/*
 * Presents one terminal as a leaf node in a tree view: it loads the terminal through the terminal
 * proxy service and offers add, edit, delete, document-view, send-configuration and read-events
 * actions for it. GetNodeDataFromDatasource fills _terminal and NodeData and also reads the
 * application work mode into _workMode. That mode later decides which edit dialog opens and
 * whether the two communication commands do anything, so the node should be loaded before those
 * run. The constructor binds both commands so that executing them goes through CurrentState into
 * OnSendConfigurationToTerminalCommand and OnReadEventsFromTerminalCommand. Modal dialogs report
 * back through callbacks that store their result in fields, and the calling method reads those
 * fields right after ShowDialog returns.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using System;
using System.Collections.Generic;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class TerminalTreeNodeViewPresenter : TreeNodeViewPresenter<ITerminalTreeNodeView>, ITerminalTreeNodeViewPresenter, ITerminalTreeNodeViewEvents
    {
        #region Private data members

        private bool _isWaitDialogShowed;

        private const string TERMINAL_IMAGE_KEY = "Terminal";

        /// <summary>
        /// Assigned only in GetNodeDataFromDatasource; before that runs it holds the enum's default
        /// value, and every Advanced-only branch below tests it.
        /// </summary>
        private DaldefenMasterWorkModeTypes _workMode;
        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages; its single
        /// entry's key matches the ImageKey put into NodeData.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private readonly static Logger LOGGER = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView once the dialog has
        /// closed.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and never reset, so it keeps the previous dialog's
        /// result until the next callback overwrites it.
        /// </summary>
        EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource to the looked-up terminal, or to null when the lookup
        /// finds nothing; the editable and deletable checks and GetTypeOfFocusedTerminal depend on
        /// it.
        /// </summary>
        private Terminal _terminal;

        #endregion
        #region Properties

        /// <summary>
        /// Returns the terminal cached by the last successful node load without querying the server
        /// again.
        /// </summary>
        public Terminal FocusedTerminal
        {
            get { return _terminal; }
        }

        /// <summary>
        /// Written by the communication-channel dialog callback.
        /// </summary>
        EditViewDialogResult _dialogBoxResults;
        #endregion

        #region Constructors

        /// <summary>
        /// Command states are set before the bindings are made, so a state query arriving right
        /// after binding already reports Enabled.
        /// </summary>
        public TerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = Resources.daldefen_terminals_black_16x16,
                    Key = TERMINAL_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Both commands start Enabled; nothing in this class changes them, but the public setters
        /// let other code do so.
        /// </summary>
        private void InitCommandStates()
        {
            SendConfigurationToTerminalCommandState = CommandState.Enabled;
            ReadEventsFromTerminalCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Each command gets an execute handler and a state-query handler in CommandTargetBindings,
        /// and is also registered with CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand sendConfigurationToTerminalCommand = commandManager.GetCommand(CommandTreeViewApplication.SendConfigurationToTerminal);
            ICommand readEventsFromTerminalCommand = commandManager.GetCommand(CommandTreeViewApplication.ReadEventsFromTerminal);
                       

            CommandTargetBindings.AddBinding(sendConfigurationToTerminalCommand, SendConfigurationToTerminalCommandExecuteHandler, SendConfigurationToTerminalCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(readEventsFromTerminalCommand, ReadEventsFromTerminalCommandExecuteHandler, ReadEventsFromTerminalCommandStateQueryHandler);
            
            CommandSourceAdapter.AddBinding(sendConfigurationToTerminalCommand);
            CommandSourceAdapter.AddBinding(readEventsFromTerminalCommand);
        }

        /// <summary>
        /// Execution is forwarded to the current state object through ITerminalTreeNodeViewEvents,
        /// so that state decides what happens; the cast throws if CurrentState does not implement
        /// that interface.
        /// </summary>
        private void SendConfigurationToTerminalCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((ITerminalTreeNodeViewEvents)CurrentState).OnSendConfigurationToTerminalCommand();
            e.Handled = true;
        }
        /// <summary>
        /// Reports the value of SendConfigurationToTerminalCommandState and marks the query handled
        /// so it stops here.
        /// </summary>
        private void SendConfigurationToTerminalCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SendConfigurationToTerminalCommandState;
            e.Handled = true;
        }


        /// <summary>
        /// Same routing as the send-configuration handler, ending in
        /// OnReadEventsFromTerminalCommand for the current state.
        /// </summary>
        private void ReadEventsFromTerminalCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((ITerminalTreeNodeViewEvents)CurrentState).OnReadEventsFromTerminalCommand();
            e.Handled = true;
        }
        /// <summary>
        /// Reports ReadEventsFromTerminalCommandState as the command's state.
        /// </summary>
        private void ReadEventsFromTerminalCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ReadEventsFromTerminalCommandState;
            e.Handled = true;
        }
        #endregion

        #region Action methods

        /// <summary>
        /// Loads the terminal for this node's id and turns it into tree node data: Success when
        /// found, NoDataFoundInDatasource when GetById returns null, FailedWithException on any
        /// exception, which is kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();
            try
            {
                // The work mode is re-read on every load, before the terminal lookup, so it is
                // refreshed even when the terminal turns out to be missing.
                _workMode = GetWorkMode();

                var terminalId = View.GetNodeId();

                _terminal = terminalProxyService.GetById(terminalId);

                if (_terminal != null)
                {
                    // A terminal node never reports children, and the entity itself is attached so
                    // callers can reach it through NodeData; when nothing is found, the previous
                    // NodeData is left untouched.
                    NodeData = new TreeNodeData
                    {
                        Caption = _terminal.Name,
                        ChildNodesCount = 0,
                        Id = _terminal.ID,
                        ImageKey = TERMINAL_IMAGE_KEY,
                        Entity = _terminal,
                        ViewType = typeof(ITerminalTreeNodeView),
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.NoDataFoundInDatasource;
                }
            }
            catch (Exception ex)
            {
                // If GetById threw, _terminal was not reassigned and still holds whatever the
                // previous load stored.
                LastException = ex;
                return GetDataFromDatasourceResult.FailedWithException;
            }
        }

        /// <summary>
        /// With no loaded terminal the node is never offered for editing; otherwise the base class
        /// decides.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_terminal == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Same rule as for editing: a null _terminal blocks deletion before the base check runs.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_terminal == null)
                return false;

            return base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// Always false, so deleting this node never offers to unlink related objects separately.
        /// </summary>
        public override bool AllowUnlinkRelatedObjects
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the terminal again by node id instead of using _terminal, stamps the current
        /// operator as UpdatedBy, and deletes it with the DeleteWithAutoUnlink setting and false as
        /// the third argument; on success LastDeletedRowId records the id.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();
            try
            {
                var terminalId = View.GetNodeId();

                Terminal terminal = terminalProxyService.GetById(terminalId);

                if (terminal != null)
                {
                    terminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    terminalProxyService.Delete(terminal, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = terminalId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.NoDataFoundInDatasource;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Each known failure type maps to its own result value so callers can react
                // differently; any other exception falls to the general catch below.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed_OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed_DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed_UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailedWithException;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource except that true is passed as Delete's third
        /// argument and every failure collapses into FailedWithException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();
            try
            {
                var terminalId = View.GetNodeId();

                Terminal terminal = terminalProxyService.GetById(terminalId);

                if (terminal != null)
                {
                    terminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    terminalProxyService.Delete(terminal, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = terminalId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoDataFoundInDatasource;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedWithException;
            }
        }

        public void SendConfigurationToAllCommandHandler()
        {
            
        }

        /// <summary>
        /// Creates a fresh add-view presenter and shows it. Only when the callback reported Success
        /// is the new row's id copied into LastAddedRowId, which AddChildNodeAndSelectIt later
        /// uses.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalAddViewPresenter>();

            presenter.ShowDialog(AddDialogResultCallback, null, null);

            // This check reads the field the callback sets, so it relies on the callback having
            // run before ShowDialog returns; otherwise it would see the result of an earlier
            // dialog.
            if(_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(Object result)
        {
            // Unboxing throws if the dialog passes null or a value that is not an
            // AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the terminal with id LastAddedRowId and lets the base class insert
        /// and select it. Unlike GetNodeDataFromDatasource, Entity is not set here. Any exception
        /// is stored in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();
            try
            {
                Terminal terminal = terminalProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = terminal.Name,
                    ChildNodesCount = 0,
                    Id = terminal.ID,
                    ImageKey = TERMINAL_IMAGE_KEY,
                    ViewType = typeof(ITerminalTreeNodeView),
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// A confirmed prompt maps to UserAccept; any other answer maps to UserCancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            if (Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.TerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.UserAccept;
            else
                return AcceptQueryMessageDialogResult.UserCancel;
        }


        /// <summary>
        /// The stored parameter text is converted to DaldefenMasterWorkModeTypes, with Simple passed as
        /// the fallback value.
        /// </summary>
        private DaldefenMasterWorkModeTypes GetWorkMode()
        {
            // The null-conditional access passes null instead of throwing when GetByName returns
            // nothing.
            return ConversionHelper.ToEnumValue<DaldefenMasterWorkModeTypes>(
                Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetByName(
                    SystemParameters.RCPMASTER_APP_WORK_MODE)?.Value, DaldefenMasterWorkModeTypes.Simple);
        }

        /// <summary>
        /// Opens the edit dialog that fits the work mode and the terminal type, then records
        /// LastUpdatedRowId when the dialog reports Success; the returned value is whatever the
        /// edit callback last stored.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var terminalId = View.GetNodeId();
            var terminal = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>().GetById(terminalId);
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // In Advanced mode the edit dialog is chosen by the terminal's type. PR602LCD and
            // DaldefenPointAccessMATRIXSmall have dedicated presenters, and all other types use the
            // generic one.
            if (_workMode == DaldefenMasterWorkModeTypes.Advanced)
            {
               // If GetById returned null the switch value is null, which matches no case and
               // falls to the generic presenter in the default branch.
               switch (terminal != null ? terminal.TerminalType : (int?)null)
                {
                    case (int)TerminalTypes.PR602LCD:
                        IPR602LCDTerminalEditViewPresenter pr602LcdTerminalEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IPR602LCDTerminalEditViewPresenter>();
                        EditViewParameters PR602LCDViewParameters = new EditViewParameters();
                        PR602LCDViewParameters.Id = terminalId;
                        pr602LcdTerminalEditViewPresenter.ShowDialog(EditDialogResultCallback, PR602LCDViewParameters, null);
                        
                        // As with adding, the result field is read right after ShowDialog, so the
                        // callback must already have run for the current dialog's result to be
                        // seen.
                        if(_modalEditingViewResult == EditViewDialogResult.Success)
                            LastUpdatedRowId = terminalId;
                        break;

                    case (int)TerminalTypes.DaldefenPointAccessMATRIXSmall:

                        IRCPPointTerminalEditViewPresenter DALDEFENPointTerminalPointEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IRCPPointTerminalEditViewPresenter>();
                        EditViewParameters DALDEFENPointViewParameters = new EditViewParameters();
                        DALDEFENPointViewParameters.Id = terminalId;
                        DALDEFENPointTerminalPointEditViewPresenter.ShowDialog(EditDialogResultCallback, DALDEFENPointViewParameters, null);
                        if (_modalEditingViewResult == EditViewDialogResult.Success)
                            LastUpdatedRowId = terminalId;
                        break;
                    default:
                        ITerminalEditViewPresenter terminalEditViewPresenter = viewPresenterManager.CreatePresenterInstance<ITerminalEditViewPresenter>();
                        EditViewParameters viewParameters = new EditViewParameters();
                        viewParameters.Id = terminalId;
                        terminalEditViewPresenter.ShowDialog(EditDialogResultCallback, viewParameters, null);

                        if (_modalEditingViewResult == EditViewDialogResult.Success)
                            LastUpdatedRowId = terminalId;
                        break;
                }
            }           
            else
            {
                // Outside Advanced mode the generic edit presenter is always used, and here it is
                // created with the terminal id string passed as the instance key, unlike the
                // Advanced default branch.
                ITerminalEditViewPresenter terminalEditViewPresenter = viewPresenterManager.CreatePresenterInstance<ITerminalEditViewPresenter>(terminalId.ToString());
                EditViewParameters viewParameters = new EditViewParameters();
                viewParameters.Id = terminalId;
                terminalEditViewPresenter.ShowDialog(EditDialogResultCallback, viewParameters, null);

                if (_modalEditingViewResult == EditViewDialogResult.Success)
                    LastUpdatedRowId = terminalId;
            }

            // Returns the field set by EditDialogResultCallback; if no callback ran, this is the
            // previous dialog's result.
            return _modalEditingViewResult;
        }
        private void TeminalTypeSelectorViewDialogResultCallback(Object result)
       {
            _dialogBoxResults = (EditViewDialogResult)result;
        }

        /// <summary>
        /// A null result leaves _dialogBoxResults at its previous value instead of failing on the
        /// unboxing cast.
        /// </summary>
        private void TerminalCommunicationChannelViewDialogResultCallback(Object result)
        {
            if(result != null)
                _dialogBoxResults=(EditViewDialogResult)result;
        }

        /// <summary>
        /// Does nothing unless the work mode is Advanced and the user confirms. It then loads the
        /// terminal, reuses the open communication-channel presenter or creates one, and shows it
        /// with a one-terminal list and the SendingConfiguration operation. Exceptions go to
        /// LastException.
        /// </summary>
        public void OnSendConfigurationToTerminalCommand()
        {
            if (_workMode == DaldefenMasterWorkModeTypes.Advanced)
            {
                var terminalId = View.GetNodeId();
                var serverProxy = Services.GetService<IServerProxy>();
                var viewLoader = Services.GetService<IViewLoader>();
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
                if (viewLoader.QueryConfirmation(TerminalTreeViewLocalization.QuestionTextSendConfigurationToTerminal, StandardMessageBoxTitles.Confirmation))
                {
                    try
                    {
                        var terminal = serverProxy.GetService<ITerminalProxyService>().GetById(terminalId);
                        // Reusing the existing instance keeps a single communication-channel
                        // presenter instead of opening a second one.
                        ITerminalCommunicationChannelViewPresenter terminalComunicationView = viewPresenterManager.GetPresenterInstance<ITerminalCommunicationChannelViewPresenter>();
                        if (terminalComunicationView == null)
                            terminalComunicationView = viewPresenterManager.CreatePresenterInstance<ITerminalCommunicationChannelViewPresenter>();

                        TerminalCommunicationChannelViewParameters viewParameters = new TerminalCommunicationChannelViewParameters();                        
                        viewParameters.Terminals = new List<Terminal> { terminal };
                        viewParameters.OperationType = OperationType.SendingConfiguration;


                        terminalComunicationView.ShowDialog(TerminalCommunicationChannelViewDialogResultCallback, viewParameters, null);
                    }
                    catch (Exception ex)
                    {
                        LastException = ex;
                    }
                }
            }
        }

        private TerminalTypes GetTypeOfTerminal(Terminal terminal)
        {
            TerminalTypes type = TerminalTypes.PR602_PR602D_PR602L;
            foreach (TerminalTypes terminalType in Enum.GetValues(typeof(TerminalTypes)))
            {
                if (terminal != null)
                {
                    if (terminal.TerminalType == Convert.ToInt32(terminalType))
                    {
                        type = terminalType;
                        break;
                    }
                }
            }

            return type;
        }


        /// <summary>
        /// Like sending configuration, but runs only in Advanced mode, for a terminal that exists
        /// and is not additional, and whose type equals the DeviceTypes value of
        /// PR602_PR602D_PR602L or PR602LCD. The operation is ReadingEvents. Nothing here catches
        /// exceptions.
        /// </summary>
        public void OnReadEventsFromTerminalCommand()
        {
            if (_workMode == DaldefenMasterWorkModeTypes.Advanced)
            {
                var terminalId = View.GetNodeId();
                var serverProxy = Services.GetService<IServerProxy>();
                var viewLoader = Services.GetService<IViewLoader>();
                var terminalProxyService = serverProxy.GetService<ITerminalProxyService>();
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
                var terminal = terminalProxyService.GetById(terminalId);

                if (terminal != null && (terminal.IsAdditional == false))
                {
                    // TerminalType is nullable, so a terminal with no type fails this test and no
                    // confirmation is shown.
                    if (terminal.TerminalType != null && (terminal.TerminalType == (int)DeviceTypes.PR602_PR602D_PR602L || terminal.TerminalType == (int)DeviceTypes.PR602LCD))
                    {
                        if (viewLoader.QueryConfirmation(TerminalTreeViewLocalization.QuestionTextReadEventsFromTerminal, StandardMessageBoxTitles.Confirmation))
                        {
                            ITerminalCommunicationChannelViewPresenter terminalComunicationView = viewPresenterManager.GetPresenterInstance<ITerminalCommunicationChannelViewPresenter>();
                            if (terminalComunicationView == null)
                                terminalComunicationView = viewPresenterManager.CreatePresenterInstance<ITerminalCommunicationChannelViewPresenter>();

                            TerminalCommunicationChannelViewParameters viewParameters = new TerminalCommunicationChannelViewParameters();                          
                            viewParameters.Terminals = new List<Terminal> { terminal };
                            viewParameters.OperationType = OperationType.ReadingEvents;


                            terminalComunicationView.ShowDialog(TerminalCommunicationChannelViewDialogResultCallback, viewParameters, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to the PR602_PR602D_PR602L value when no terminal is loaded or its type is
        /// null; for example, a loaded terminal with TerminalType null returns that fallback rather
        /// than a missing value.
        /// </summary>
        public int GetTypeOfFocusedTerminal()
        {
            if (_terminal != null && _terminal.TerminalType.HasValue)
            {
                return _terminal.TerminalType.Value;
            }
            return (int)TerminalTypes.PR602_PR602D_PR602L;
        }

        /// <summary>
        /// Same unboxing rule as the add callback: a null or mismatched result throws.
        /// </summary>
        private void EditDialogResultCallback(Object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;

        }

        /// <summary>
        /// Finds the master-details presenter already registered under this terminal's id string or
        /// creates one under that key, then shows it in tree-initializing mode with the terminal's
        /// name as caption. Terminals marked additional get no document view. Any exception during
        /// lookup or display is stored in LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            var terminalId = View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var terminalMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<ITerminalMasterDetailsViewPresenter>(terminalId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<ITerminalMasterDetailsViewPresenter>(
                    terminalId.ToString());
            ITerminalProxyService terminalProxyService =
                Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();
            try
            {
                Terminal terminal = terminalProxyService.GetById(terminalId);
                if (terminal.IsAdditional == false)
                {
                    terminalMasterDetailsViewPresenter.ShowView(ShowMode.Default,
                        new MasterDetailsViewParameters
                        {
                            ParametersType = MasterDetailsViewParametersType.InitializeTree,
                            Id = terminalId,
                            Caption = terminal.Name
                        });
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Always reports Success without querying anything, which matches the ChildNodesCount of 0
        /// set for every terminal node.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region ITerminalTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed one; the getter's cast throws if the base view is not
        /// an ITerminalTreeNodeView, and the setter stores straight into the base.
        /// </summary>
        public new ITerminalTreeNodeView View
        {
            get
            {
                return (ITerminalTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state first, then returns whatever NodeData holds
        /// afterwards, which is left unchanged when nothing was found or the refresh failed.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region IStandardCommands Members
     
        /// <summary>
        /// Read by the two state-query handlers; set to Enabled in the constructor.
        /// </summary>
        public CommandState SendConfigurationToTerminalCommandState { get; set; }
        public CommandState ReadEventsFromTerminalCommandState { get; set; }

        #endregion

        #region StandardPresenterTextAccess Members

        /// <summary>
        /// A fixed code that does not depend on the loaded terminal.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1033;
            }
        }

        #endregion
    }
}
