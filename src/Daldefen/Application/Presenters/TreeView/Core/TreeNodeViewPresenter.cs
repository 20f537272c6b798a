/*
 * Drives an ordinary tree node through a seven-state machine. The Add, Edit and Delete commands
 * and node events go to the current state. That state calls back into this presenter through its
 * FSM, actions and command-state interfaces for dialogs, data source calls, view changes and
 * notifications. The constructor disables all three commands, binds them, builds the states, and
 * only then starts in idle. Concrete presenters supply the three dialogs and the delete, and may
 * replace states, dialogs or error texts through the virtual members.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Presenter of an ordinary node: open, add a child, edit and delete. The states are created
    /// from virtual factory methods inside the constructor, so overrides run before a derived
    /// constructor's body.
    /// </summary>
    public abstract class TreeNodeViewPresenter<T> : BaseTreeNodeViewPresenter<T>, ITreeNodeViewPresenter, ITreeNodeViewPresenterFSM,
        ITreeNodeViewPresenterActions, ITreeNodeViewPresenterCommandStates, ITreeNodeViewEvents
        where T : ITreeNodeView
    {
        protected TreeNodeViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID)
        {
            // All three start unexecutable until SetAllCommandsStateCanExecute or a caller of the
            // public setters changes them.
            AddCommandState = CommandState.Unexecutable;
            EditCommandState = CommandState.Unexecutable;
            DeleteCommandState = CommandState.Unexecutable;

            BindCommands();
            CreateStates();
            // Must follow CreateStates, because StateIdle is null before it.
            SetStartingState(StateIdle);
        }

        /// <summary>
        /// Raised only by the Notify methods below; the adding, editing and deleting states call
        /// them after a successful add, edit or delete.
        /// </summary>
        public event EventHandler NewChildNodeAdded;
        public event EventHandler NodeDataDeleted;
        public event EventHandler NodeDataUpdated;
        public event EventHandler ViewUpdating;

        /// <summary>
        /// Hides the base View with the node view type; the getter casts _view and throws
        /// InvalidCastException if a view of another type is stored.
        /// </summary>
        public new ITreeNodeView View
        {
            get { return (ITreeNodeView)_view; }
            set { base.View = value; }
        }

        /// <summary>
        /// Read by the status handlers bound in BindCommands each time a command's state is
        /// queried.
        /// </summary>
        public CommandState AddCommandState { get; set; }
        public CommandState EditCommandState { get; set; }
        public CommandState DeleteCommandState { get; set; }

        /// <summary>
        /// Set by the deleting state when the operator asks to unlink related objects; the next
        /// delete passes it on.
        /// </summary>
        public bool DeleteWithAutoUnlink { get; private set; }

        /// <summary>
        /// Whether a delete refused because of related objects may be repeated with them unlinked.
        /// </summary>
        public virtual bool AllowUnlinkRelatedObjects => true;

        /// <summary>
        /// States move between one another by assigning one of these properties to CurrentState.
        /// </summary>
        public ITreeNodeViewState StateIdle { get; private set; }
        public ITreeNodeViewState StateEditing { get; private set; }
        public ITreeNodeViewState StateDeleting { get; private set; }
        public ITreeNodeViewState StateAddingChildNode { get; private set; }
        public ITreeNodeViewState StateUpdatingNodeView { get; private set; }
        public ITreeNodeViewState StateFillingChildNodes { get; private set; }
        public ITreeNodeViewState StateHandlingOptimisticConcurrency { get; private set; }

        /// <summary>
        /// Reading casts the base state, so a current state that is not an ITreeNodeViewState
        /// throws InvalidCastException.
        /// </summary>
        public new ITreeNodeViewState CurrentState
        {
            get { return (ITreeNodeViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }

        private void CreateStates()
        {
            // All seven must be assigned before SetStartingState runs in the constructor.
            StateIdle = CreateTreeNodeViewIdleState();
            StateEditing = CreateTreeNodeViewEditingState();
            StateDeleting = CreateTreeNodeViewDeletingState();
            StateAddingChildNode = CreateTreeNodeViewAddingChildNodeState();
            StateUpdatingNodeView = CreateTreeNodeViewUpdatingNodeViewState();
            StateFillingChildNodes = CreateTreeNodeViewFillingChildNodesState();
            StateHandlingOptimisticConcurrency = CreateTreeNodeViewHandlingOptimisticConcurrencyState();
        }

        /// <summary>
        /// Each factory passes this presenter three times, as state machine, actions and command
        /// states; an override may return its own state class.
        /// </summary>
        protected virtual ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new TreeNodeViewIdleState(this, this, this);
        }

        protected virtual ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new TreeNodeViewEditingState(this, this, this);
        }

        protected virtual ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new TreeNodeViewDeletingState(this, this, this);
        }

        protected virtual ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new TreeNodeViewAddingChildNodeState(this, this, this);
        }

        protected virtual ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new TreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected virtual ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new TreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected virtual ITreeNodeViewState CreateTreeNodeViewHandlingOptimisticConcurrencyState()
        {
            return new TreeNodeViewHandlingOptimisticConcurrencyState(this, this, this);
        }

        /// <summary>
        /// Execute handlers forward to the current state; state queries report the stored states.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand addCommand = commandManager.GetCommand(ApplicationCommand.Add);
            ICommand editCommand = commandManager.GetCommand(ApplicationCommand.Edit);
            ICommand deleteCommand = commandManager.GetCommand(ApplicationCommand.Delete);

            // Each status handler copies the stored command state into the event and marks it
            // handled, so Delete is reported unexecutable whenever DeleteCommandState is
            // Unexecutable.
            CommandTargetBindings.AddBinding(addCommand, (s, e) => { CurrentState.OnAddCommand(); e.Handled = true; }, (s, e) => { e.CommandState = AddCommandState; e.Handled = true; });
            CommandTargetBindings.AddBinding(editCommand, (s, e) => { CurrentState.OnEditCommand(); e.Handled = true; }, (s, e) => { e.CommandState = EditCommandState; e.Handled = true; });
            CommandTargetBindings.AddBinding(deleteCommand, (s, e) => { CurrentState.OnDeleteCommand(); e.Handled = true; }, (s, e) => { e.CommandState = DeleteCommandState; e.Handled = true; });

            // The same three command objects are registered with the command source adapter as
            // well as with the target bindings.
            CommandSourceAdapter.AddBinding(addCommand);
            CommandSourceAdapter.AddBinding(editCommand);
            CommandSourceAdapter.AddBinding(deleteCommand);
        }

        #region Node events

        /// <summary>
        /// Direct entry points that take the same route as the bound Execute handlers.
        /// </summary>
        public void OnAddCommand()
        {
            CurrentState.OnAddCommand();
        }

        public void OnEditCommand()
        {
            CurrentState.OnEditCommand();
        }

        public void OnDeleteCommand()
        {
            CurrentState.OnDeleteCommand();
        }

        #endregion Node events

        #region Actions

        /// <summary>
        /// The adding, deleting and editing states branch on these dialog results; each concrete
        /// presenter shows its own views.
        /// </summary>
        public abstract AddViewDialogResult ShowModalAddingView();

        public abstract AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

        public abstract EditViewDialogResult ShowModalEditingView();

        /// <summary>
        /// Asks whether to delete the record although another user changed it.
        /// </summary>
        public virtual OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // A yes answer maps to Overwrite and a no to Canceled.
            bool accepted = Services.GetService<IViewLoader>().QueryConfirmation(
                StandardErrorMessages.ChangedByAnotherUserDeleteQuestion, StandardMessageBoxTitles.Confirmation);

            return accepted ? OptimisticConcurrencyViewDialogResult.Overwrite : OptimisticConcurrencyViewDialogResult.Canceled;
        }

        /// <summary>
        /// The deleting state switches on this result, and a value it does not list throws
        /// NotImplementedException there.
        /// </summary>
        public abstract DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();

        /// <summary>
        /// Presenters whose data service can delete without the concurrency check override this;
        /// by default the ordinary delete runs.
        /// </summary>
        public virtual DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Concurrency, RelatedObjectExists, AutoUnlinkError and Error all collapse to Error.
            // Example: an ordinary delete returning Concurrency becomes Error, so the concurrency
            // state logs and shows the deleting error and moves to updating instead of prompting
            // again.
            switch (DeleteNodeDataFromDatasource())
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                case DeleteSelectedRowDataFromDatasourceResult.NotFound:
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
                default:
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        /// <summary>
        /// Offers to delete with the related objects unlinked when the presenter allows it;
        /// otherwise tells the operator why the delete was refused.
        /// </summary>
        public virtual DeletingTransactionExceptionViewDialogResult ShowDeleteTransactionExceptionView()
        {
            // A set flag means the unlinking delete was already tried, so a second refusal shows
            // the error through the parent tree view and returns Canceled instead of asking again;
            // this ends the retry loop in the deleting state.
            if (!AllowUnlinkRelatedObjects || DeleteWithAutoUnlink)
            {
                _view.ParentTreeView.ShowError(StandardErrorMessages.RelatedObjectsExistText);
                return DeletingTransactionExceptionViewDialogResult.Canceled;
            }

            // Yes yields DeleteWithAutoUnlink, which makes the deleting state set the flag and
            // delete again.
            bool accepted = Services.GetService<IViewLoader>().QueryConfirmation(
                StandardErrorMessages.DeleteWithUnlinkQuestion, StandardMessageBoxTitles.Confirmation);

            return accepted ? DeletingTransactionExceptionViewDialogResult.DeleteWithAutoUnlink : DeletingTransactionExceptionViewDialogResult.Canceled;
        }

        public void SetDeleteWithAutoUnlinkFlag(bool deleteWithAutoUnlink)
        {
            // The property setter is private, so this method is the only way the states change the
            // flag.
            DeleteWithAutoUnlink = deleteWithAutoUnlink;
        }

        public virtual void ShowUnlinkRelatedObjectError()
        {
            ShowError(StandardErrorMessages.UnlinkRelatedObjectsErrorText);
        }

        public void NotifyEventNewChildNodeAdded()
        {
            // With no subscribers the null-conditional call does nothing; the same holds for the
            // other Notify methods.
            NewChildNodeAdded?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyEventNodeDataUpdated()
        {
            NodeDataUpdated?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyEventNodeDataDeleted()
        {
            NodeDataDeleted?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyViewUpdating()
        {
            ViewUpdating?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each Show and Log pair uses the same standard text, and the states call Log before Show.
        /// </summary>
        public virtual void ShowAddingError()
        {
            ShowError(StandardErrorMessages.AddingErrorText);
        }

        public virtual void ShowEditingError()
        {
            ShowError(StandardErrorMessages.EditingErrorText);
        }

        public virtual void ShowDeletingError()
        {
            ShowError(StandardErrorMessages.DeletingErrorText);
        }

        public virtual void LogAddingError()
        {
            LogError(StandardErrorMessages.AddingErrorText);
        }

        public virtual void LogEditingError()
        {
            LogError(StandardErrorMessages.EditingErrorText);
        }

        public virtual void LogDeletingError()
        {
            LogError(StandardErrorMessages.DeletingErrorText);
        }

        /// <summary>
        /// Expand, Collapse, CollapseParent and SetNodeHasChildren pass straight to the view, so
        /// states touch the view only through the actions interface.
        /// </summary>
        public void Expand()
        {
            _view.Expand();
        }

        public void Collapse()
        {
            _view.Collapse();
        }

        public void CollapseParent()
        {
            _view.CollapseParent();
        }

        /// <summary>
        /// The adding state uses this to decide whether existing children must be loaded before the
        /// new child is added.
        /// </summary>
        public bool IsFocusedNodeExpanded()
        {
            return _view.IsExpanded();
        }

        public void SetNodeHasChildren()
        {
            _view.SetHasChildren();
        }

        /// <summary>
        /// Base commands are enabled first, then the three node commands; the cannot-execute
        /// override below follows the same order.
        /// </summary>
        public override void SetAllCommandsStateCanExecute()
        {
            base.SetAllCommandsStateCanExecute();
            AddCommandState = CommandState.Executable;
            EditCommandState = CommandState.Executable;
            DeleteCommandState = CommandState.Executable;
        }

        public override void SetAllCommandsStateCannotExecute()
        {
            base.SetAllCommandsStateCannotExecute();
            AddCommandState = CommandState.Unexecutable;
            EditCommandState = CommandState.Unexecutable;
            DeleteCommandState = CommandState.Unexecutable;
        }

        #endregion Actions
    }
}
