/*
 * Provides the shared machinery for tree node presenters: it owns the current state, connects the
 * node view's events to that state, binds the Open command, and supplies the default actions the
 * states call. Node events such as select or expand go straight to CurrentState, which decides
 * what happens and calls back into the action methods here. Subclasses provide the data reads, the
 * node images and the document view. Read results are stored in NodeData and ChildNodesData, which
 * later actions push into the view. StartStateMachine works only after SetStartingState, and
 * Dispose unregisters the observer, clears bindings and detaches the view.
 */
using System;
using System.Linq;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandSource;
using Dratara.Application.Commands.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Logging;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the node presenters. One presenter serves every node of its kind: it works on the
    /// tree's focused node through its node view. It is its own state machine, the actions of its
    /// states and their command states.
    /// </summary>
    public abstract class BaseTreeNodeViewPresenter<T> : IBaseTreeNodeViewPresenter, IBaseTreeNodeViewPresenterFSM,
        IBaseTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewEvents, IObjectObserver
        where T : IBaseTreeNodeView
    {
        /// <summary>
        /// Protected so subclasses can reach the view; assign through View so the events handler
        /// and the command source stay in step.
        /// </summary>
        protected IBaseTreeNodeView _view;

        /// <summary>
        /// Null means the machine is stopped.
        /// </summary>
        private IBaseTreeNodeViewState _currentState;
        /// <summary>
        /// Besides being entered first, leaving this state is what hides the tree's earlier
        /// message.
        /// </summary>
        private IBaseTreeNodeViewState _startingState;

        /// <summary>
        /// Starts as true, so nodes count as editable and deletable unless an override of
        /// ReadCurrentOperatorNodeAccessLevel clears it.
        /// </summary>
        protected bool HasNodeReadWriteAccessLevel = true;

        protected BaseTreeNodeViewPresenter(IServiceProvider services, string viewUID)
        {
            Services = services;
            ViewUID = viewUID;
            // One logger per concrete presenter type, named after its full type name.
            Logger = LogManager.GetLogger(GetType().FullName);
            CommandTargetBindings = new CommandTargetBindings();
            CommandSourceAdapter = new CommandSourceAdapter(this);
            // Open starts unexecutable until a state enables commands; its binding is made at
            // once, before any view is attached.
            OpenDocumentCommandState = CommandState.Unexecutable;

            BindOpenCommand();
        }

        /// <summary>
        /// Raised by the Notify methods below, which the states call around child filling and
        /// update errors.
        /// </summary>
        public event EventHandler ChildNodesFilled;
        public event EventHandler ChildNodesFilling;
        public event EventHandler ChildNodesFillingError;
        public event EventHandler ViewUpdatingError;

        public IServiceProvider Services { get; }

        public string ViewUID { get; }

        public Logger Logger { get; }

        /// <summary>
        /// ShowError and LogError add its message whenever it is set.
        /// </summary>
        public Exception LastException { get; set; }

        protected CommandTargetBindings CommandTargetBindings { get; }

        protected CommandSourceAdapter CommandSourceAdapter { get; }

        public ICommandTarget ParentCommandTarget { get; set; }

        public abstract short SystemObjectCode { get; }

        /// <summary>
        /// Null when no session service is registered.
        /// </summary>
        public Operator CurrentOperator => Services.GetService<ISessionService>()?.CurrentOperator;

        public string CurrentSessionToken => Services.GetService<ISessionService>()?.SessionToken;

        /// <summary>
        /// Data of the node, read by GetNodeDataFromDatasource.
        /// </summary>
        public TreeNodeData NodeData { get; set; }

        /// <summary>
        /// Data of the node's children, read by GetChildNodesDataFromDatasource.
        /// </summary>
        public TreeNodeData[] ChildNodesData { get; set; }

        /// <summary>
        /// Plain slots for states and subclasses to record row ids; LastAddedObjectId just mirrors
        /// LastAddedRowId.
        /// </summary>
        public int LastAddedRowId { get; set; }

        public int LastUpdatedRowId { get; set; }

        public int LastDeletedRowId { get; set; }

        public int LastAddedObjectId => LastAddedRowId;

        public CommandState OpenDocumentCommandState { get; set; }

        /// <summary>
        /// Defaults to the generic argument, the node view type this presenter serves.
        /// </summary>
        public virtual Type ViewType => typeof(T);

        public IBaseTreeNodeView View
        {
            get { return _view; }
            set
            {
                // The old view stops sending events here before the new one is attached; setting
                // null also clears the command source.
                if (_view != null)
                    _view.EventsHandler = null;

                _view = value;
                CommandSourceAdapter.CommandSource = _view;

                if (_view != null)
                    _view.EventsHandler = this;
            }
        }

        /// <summary>
        /// Leaving a state runs its StateExit and entering the new one its StateEntry; null stops
        /// the machine. Leaving the starting (idle) state begins a command: the tree's message of an
        /// earlier one goes, and a failing one shows its own.
        /// </summary>
        public IBaseTreeNodeViewState CurrentState
        {
            get { return _currentState; }
            set
            {
                // Example: idle to updating hides the message, while updating to idle, or idle to
                // idle, leaves it.
                if (_currentState != null && _currentState == _startingState && value != _startingState)
                    _view?.ParentTreeView?.HideInfo();
                // Exit runs before the field changes and entry after it, so a state that sets
                // another state during its entry causes a nested full transition.
                _currentState?.StateExit();
                _currentState = value;
                _currentState?.StateEntry();
            }
        }

        protected void SetStartingState(IBaseTreeNodeViewState state)
        {
            _startingState = state;
        }

        /// <summary>
        /// Enters the starting state and starts observing changes of this node's system objects.
        /// </summary>
        public virtual void StartStateMachine()
        {
            // A running machine, or one without a starting state, is left alone, so a second call
            // registers no second observer.
            if (_currentState != null || _startingState == null)
                return;

            // Registers this presenter for its SystemObjectCode; a missing service skips the
            // registration.
            Services.GetService<IObservableManagerService>()?.RegisterObserver(SystemObjectCode, this);
            CurrentState = _startingState;
        }

        public virtual void RemoveMyObservers()
        {
            Services.GetService<IObservableManagerService>()?.UnregisterObserver(this);
        }

        /// <summary>
        /// A change of an object of this node's kind; by default an edit reads the node again.
        /// </summary>
        public virtual void Update(int key, ObservableEventType observableEventType)
        {
            // Only edits are handled here; other event types are left to overrides, and before the
            // machine starts the call does nothing.
            if (observableEventType == ObservableEventType.Editing)
                CurrentState?.UpdateViewFromDatasource();
        }

        /// <summary>
        /// Reads the focused node's data again through the current state and returns it.
        /// </summary>
        public virtual TreeNodeData GetNodeData()
        {
            // Requires a started machine; the result is whatever NodeData holds after the state's
            // handling, so a state that does not read returns the old data.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public abstract TreeNodeImage[] GetUsedNodeImages();

        protected ISystemImageService GetSystemImageService()
        {
            return Services.GetService<ISystemImageService>();
        }

        private void BindOpenCommand()
        {
            // Open is taken from the command manager and bound both for execution and state
            // queries and on the command source.
            ICommand openCommand = Services.GetService<ICommandManager>().GetCommand(ApplicationCommand.Open);
            CommandTargetBindings.AddBinding(openCommand, OpenDocumentCommandExecuteHandler, OpenDocumentCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(openCommand);
        }

        private void OpenDocumentCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Execution goes through the current state, so the state decides whether a document
            // opens.
            CurrentState.OnOpenDocumentCommand();
            e.Handled = true;
        }

        private void OpenDocumentCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Answers with the stored state, which SetAllCommandsState methods and the states keep
            // up to date.
            e.CommandState = OpenDocumentCommandState;
            e.Handled = true;
        }

        #region Node events

        /// <summary>
        /// Each node event is forwarded unchanged to the current state, so the machine must be
        /// started.
        /// </summary>
        public void OnSelect()
        {
            CurrentState.OnSelect();
        }

        public void OnExpand()
        {
            CurrentState.OnExpand();
        }

        public void OnCollapse()
        {
            CurrentState.OnCollapse();
        }

        public void OnMouseRightClick()
        {
            CurrentState.OnMouseRightClick();
        }

        public void OnMouseDoubleClick()
        {
            CurrentState.OnMouseDoubleClick();
        }

        public void OnOpenDocumentCommand()
        {
            CurrentState.OnOpenDocumentCommand();
        }

        #endregion Node events

        #region Actions

        public virtual bool CanShowDocumentView()
        {
            // False when no view is attached or the view holds no node data.
            return _view != null && _view.NodeData != null;
        }

        public abstract void ShowDocumentView();

        public virtual void ShowContextMenu()
        {
            _view.ShowContextMenu();
        }

        /// <summary>
        /// Adds a child from NodeData under the focused node and selects it.
        /// </summary>
        public virtual void AddChildNodeAndSelectIt()
        {
            // Uses NodeData, so the new child's data must be read into NodeData first.
            _view.AddChildNodeAndSelectIt(NodeData);
        }

        public virtual void AddChildNodesToView()
        {
            // A null ChildNodesData adds nothing instead of failing.
            _view.AddChildNodes(ChildNodesData ?? new TreeNodeData[0]);
        }

        public virtual void AddChildNodesToViewWithoutLastAdded(int lastAddedNodeId)
        {
            // Example: children with ids 3, 7 and 9 and lastAddedNodeId 7 add only 3 and 9.
            _view.AddChildNodes((ChildNodesData ?? new TreeNodeData[0]).Where(nodeData => nodeData.Id != lastAddedNodeId).ToArray());
        }

        public virtual void RefreshNodeData()
        {
            // The view is updated only on Success; on Error or DataNotExists it keeps its old
            // content.
            if (GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Success)
                UpdateNodeView();
        }

        public virtual void UpdateNodeView()
        {
            _view.UpdateNode(NodeData);
        }

        public virtual void RemoveNodeView()
        {
            _view.RemoveNode();
        }

        public virtual void RemoveAllChildNodes()
        {
            _view.RemoveAllChildNodes();
        }

        public abstract GetDataFromDatasourceResult GetChildNodesDataFromDatasource();

        public abstract GetDataFromDatasourceResult GetNodeDataFromDatasource();

        public virtual void SetAllCommandsStateCanExecute()
        {
            // The base version covers only Open; presenters with more commands set theirs in
            // overrides or states.
            OpenDocumentCommandState = CommandState.Executable;
        }

        public virtual void SetAllCommandsStateCannotExecute()
        {
            OpenDocumentCommandState = CommandState.Unexecutable;
        }

        public virtual void ApplyCommandStatesToCommandSource()
        {
            CommandSourceAdapter.ApplyCommandStates();
        }

        public virtual void ShowChildNodesFillingError()
        {
            ShowError(StandardErrorMessages.ChildNodesFillingErrorText);
        }

        public virtual void ShowNodeViewUpdatingError()
        {
            ShowError(StandardErrorMessages.UpdatingErrorText);
        }

        /// <summary>
        /// Unlike the other error texts, this one omits LastException's message.
        /// </summary>
        public virtual void ShowNodeViewDeletedByAnotherUser()
        {
            _view.ParentTreeView.ShowError(StandardErrorMessages.DeletedByAnotherUserText);
        }

        public void NotifyViewUpdatingError()
        {
            ViewUpdatingError?.Invoke(this, EventArgs.Empty);
        }

        public virtual void LogChildNodesFillingError()
        {
            LogError(StandardErrorMessages.ChildNodesFillingErrorText);
        }

        public virtual void LogNodeViewUpdatingError()
        {
            LogError(StandardErrorMessages.UpdatingErrorText);
        }

        public void NotifyEventChildNodesFilled()
        {
            ChildNodesFilled?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyEventChildNodesFilling()
        {
            ChildNodesFilling?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyChildNodesFillingError()
        {
            ChildNodesFillingError?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// All three checks default to the single read-write flag, so adding, editing and deleting
        /// are allowed or refused together unless overridden.
        /// </summary>
        public virtual bool IsSelectedAddAbleNode()
        {
            return HasCurrentOperatorNodeReadWriteAccess();
        }

        public virtual bool IsSelectedEditableNode()
        {
            return HasCurrentOperatorNodeReadWriteAccess();
        }

        public virtual bool IsSelectedDeletableNode()
        {
            return HasCurrentOperatorNodeReadWriteAccess();
        }

        /// <summary>
        /// Hook for presenters whose nodes carry their own access level; it sets
        /// HasNodeReadWriteAccessLevel.
        /// </summary>
        public virtual void ReadCurrentOperatorNodeAccessLevel()
        {
        }

        public virtual bool HasCurrentOperatorNodeReadWriteAccess()
        {
            // Returns the flag as last set, so it reflects the latest
            // ReadCurrentOperatorNodeAccessLevel override that ran.
            return HasNodeReadWriteAccessLevel;
        }

        public virtual bool HasCurrentOperatorSystemAdministratorScope()
        {
            ISessionService session = Services.GetService<ISessionService>();
            // False when there is no session service.
            return session != null && session.HasSystemAdministratorScope;
        }

        #endregion Actions

        /// <summary>
        /// Shows the text with the last exception's message, in the tree view.
        /// </summary>
        protected void ShowError(string text)
        {
            // Example: text "X" with exception message "Y" shows "X->Y"; with no exception just
            // "X".
            _view.ParentTreeView.ShowError(LastException == null ? text : text + "->" + LastException.Message);
        }

        protected void LogError(string text)
        {
            // The text and LastException are combined by ExceptionHelper into one log line.
            Logger.Error(ExceptionHelper.GetErrorTextForLog(text, LastException));
        }

        #region ICommandTarget

        public bool ExecuteCommand(ICommand command)
        {
            // This presenter's bindings are tried first; unmatched commands go up to
            // ParentCommandTarget, and with no parent the call reports false.
            if (CommandTargetBindings.Execute(this, command))
                return true;

            return ParentCommandTarget != null && ParentCommandTarget.ExecuteCommand(command);
        }

        public bool QueryCommandState(ICommand command, out CommandState commandState)
        {
            if (CommandTargetBindings.QueryState(this, command, out commandState))
                return true;

            if (ParentCommandTarget != null)
                return ParentCommandTarget.QueryCommandState(command, out commandState);

            // commandState keeps the value set by the local query.
            return false;
        }

        #endregion ICommandTarget

        public virtual void Dispose()
        {
            // Observers go first, then bindings; setting View to null detaches the events handler
            // and command source, and clearing the field directly skips StateExit and the hiding
            // of the tree's message.
            RemoveMyObservers();
            CommandTargetBindings.Clear();
            View = null;
            _currentState = null;
        }
    }
}
