/*
 * Drives a root tree node through a four-state machine. The Add command and node events go to the
 * current state. That state calls back into this presenter for dialogs, view changes and
 * notifications. The constructor disables Add, binds it, builds the states, and only then starts
 * in idle; StateIdle is null until CreateStates has run. A concrete root presenter supplies the
 * adding dialog and may swap any state by overriding its factory.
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
    /// Presenter of a root node, which opens its document and adds children. The states are
    /// created from virtual factory methods inside the constructor.
    /// </summary>
    public abstract class RootTreeNodeViewPresenter<T> : BaseTreeNodeViewPresenter<T>, IRootTreeNodeViewPresenter, IRootTreeNodeViewPresenterFSM,
        IRootTreeNodeViewPresenterActions, IRootTreeNodeViewPresenterCommandStates, IRootTreeNodeViewEvents
        where T : IRootTreeNodeView
    {
        protected RootTreeNodeViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID)
        {
            // Add starts unexecutable and stays so until SetAllCommandsStateCanExecute runs or a
            // caller of the public setter changes it.
            AddCommandState = CommandState.Unexecutable;

            BindCommands();
            CreateStates();
            // Must come after CreateStates, because StateIdle is only assigned there.
            SetStartingState(StateIdle);
        }

        public event EventHandler NewChildNodeAdded;

        /// <summary>
        /// Hides the base View with the root view type; the getter casts the stored _view, which
        /// throws InvalidCastException if a view of another type is stored.
        /// </summary>
        public new IRootTreeNodeView View
        {
            get { return (IRootTreeNodeView)_view; }
            set { base.View = value; }
        }

        public CommandState AddCommandState { get; set; }

        public IRootTreeNodeViewState StateIdle { get; private set; }
        public IRootTreeNodeViewState StateAddingChildNode { get; private set; }
        public IRootTreeNodeViewState StateUpdatingNodeView { get; private set; }
        public IRootTreeNodeViewState StateFillingChildNodes { get; private set; }

        /// <summary>
        /// Reading casts the base state, so it throws InvalidCastException if a state that is not
        /// an IRootTreeNodeViewState is current.
        /// </summary>
        public new IRootTreeNodeViewState CurrentState
        {
            get { return (IRootTreeNodeViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }

        private void CreateStates()
        {
            StateIdle = CreateRootTreeNodeViewIdleState();
            StateAddingChildNode = CreateRootTreeNodeViewAddingChildNodeState();
            StateUpdatingNodeView = CreateRootTreeNodeViewUpdatingNodeViewState();
            StateFillingChildNodes = CreateRootTreeNodeViewFillingChildNodesState();
        }

        /// <summary>
        /// Each factory passes this presenter three times, because it serves as the state machine,
        /// the actions and the command states; an override may return its own state class.
        /// </summary>
        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootTreeNodeViewIdleState(this, this, this);
        }

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            return new RootTreeNodeViewAddingChildNodeState(this, this, this);
        }

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new RootTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootTreeNodeViewFillingChildNodesState(this, this, this);
        }

        private void BindCommands()
        {
            ICommand addCommand = Services.GetService<ICommandManager>().GetCommand(ApplicationCommand.Add);
            // Execute forwards to the current state and marks the event handled; the status query
            // reports AddCommandState, so the last value stored there decides how Add is offered.
            CommandTargetBindings.AddBinding(addCommand, (s, e) => { CurrentState.OnAddCommand(); e.Handled = true; }, (s, e) => { e.CommandState = AddCommandState; e.Handled = true; });
            CommandSourceAdapter.AddBinding(addCommand);
        }

        /// <summary>
        /// Takes the same route as the bound Execute handler, for callers that raise Add directly.
        /// </summary>
        public void OnAddCommand()
        {
            CurrentState.OnAddCommand();
        }

        #region Actions

        /// <summary>
        /// Each concrete root presenter shows its own adding view; the returned result decides how
        /// the adding state continues.
        /// </summary>
        public abstract AddViewDialogResult ShowModalAddingView();

        public void NotifyEventNewChildNodeAdded()
        {
            // With no subscribers the null-conditional call does nothing.
            NewChildNodeAdded?.Invoke(this, EventArgs.Empty);
        }

        public virtual void ShowAddingError()
        {
            ShowError(StandardErrorMessages.AddingErrorText);
        }

        public virtual void LogAddingError()
        {
            LogError(StandardErrorMessages.AddingErrorText);
        }

        /// <summary>
        /// Expand, Collapse, IsFocusedNodeExpanded and SetNodeHasChildren pass straight to the
        /// view, so states change the view only through the actions interface.
        /// </summary>
        public void Expand()
        {
            _view.Expand();
        }

        public void Collapse()
        {
            _view.Collapse();
        }

        public bool IsFocusedNodeExpanded()
        {
            return _view.IsExpanded();
        }

        public void SetNodeHasChildren()
        {
            _view.SetHasChildren();
        }

        /// <summary>
        /// Base commands are enabled first, then Add; the cannot-execute override below follows the
        /// same order.
        /// </summary>
        public override void SetAllCommandsStateCanExecute()
        {
            base.SetAllCommandsStateCanExecute();
            AddCommandState = CommandState.Executable;
        }

        public override void SetAllCommandsStateCannotExecute()
        {
            base.SetAllCommandsStateCannotExecute();
            AddCommandState = CommandState.Unexecutable;
        }

        #endregion Actions
    }
}
