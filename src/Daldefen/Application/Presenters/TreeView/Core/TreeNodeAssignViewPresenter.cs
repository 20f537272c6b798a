using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The presenter is also the FSM, the actions and the command states for its own states, which
    /// is why each state gets `this` three times.
    /// </summary>
    public abstract class TreeNodeAssignViewPresenter<T> : BaseTreeNodeViewPresenter<T>, ITreeNodeAssignViewPresenter where T : ITreeNodeAssignView
    {
        /// <summary>
        /// Starts as true, so nodes count as editable and deletable unless an override of
        /// ReadCurrentOperatorNodeAccessLevel clears it.
        /// </summary>
        protected bool HasCurrentOperatorNodeReadWriteAccessLevel = true;

        protected TreeNodeAssignViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // The states are created from virtual factory methods inside this constructor.
            // Overrides therefore run before a derived constructor's body and must not rely on its
            // fields.
            BindCommands();
            CreateStates();

            SetStartingState(StateIdle);
        }

        private void CreateStates()
        {
            StateIdle = CreateTreeNodeViewIdleState();
            StateRemovingAssign = CreateTreeNodeViewRemovingAssignState();
            StateUpdatingNodeView = CreateTreeNodeViewUpdatingNodeViewState();
            StateFillingChildNodes = CreateTreeNodeViewFillingChildNodesState();
        }

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewIdleState()
        {
            return new TreeNodeAssignViewIdleState(this, this, this);
        }

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewRemovingAssignState()
        {
            return new TreeNodeAssignViewRemovingAssignState(this, this, this);
        }

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new TreeNodeAssignViewUpdatingNodeViewState(this, this, this);
        }

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new TreeNodeAssignViewFillingChildNodesState(this, this, this);
        }

        private void BindCommands()
        {
            ICommand openCommand = GetOpenCommand();
            ICommand removeAssignCommand = GetRemoveAssignCommand();

            // Execute handlers forward to the current state, so that state decides whether the
            // command may run. State query handlers report the stored command state.
            CommandTargetBindings.AddBinding(openCommand, OpenCommandExecuteHandler, OpenCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(removeAssignCommand, RemoveAssignCommandExecuteHandler, RemoveAssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(openCommand);
            CommandSourceAdapter.AddBinding(removeAssignCommand);
        }

        private void OpenCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            CurrentState.OnOpenDocumentCommand();
            e.Handled = true;
        }
        private void OpenCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = OpenDocumentCommandState;
            e.Handled = true;
        }

        private void RemoveAssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            CurrentState.OnRemoveAssignCommand();
            e.Handled = true;
        }
        private void RemoveAssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = RemoveAssignCommandState;
            e.Handled = true;
        }

        protected abstract ICommand GetOpenCommand();
        protected abstract ICommand GetRemoveAssignCommand();

        /// <summary>
        /// The getter casts _view directly. A view that does not implement ITreeNodeAssignView
        /// fails here, not when it is set.
        /// </summary>
        public new ITreeNodeAssignView View
        {
            get { return (ITreeNodeAssignView) _view; }
            set { base.View = value; }
        }

        /// <summary>
        /// With the default states this throws outside Idle, since only the idle state overrides
        /// OnRemoveAssignCommand.
        /// </summary>
        public void OnRemoveAssignCommand()
        {
            CurrentState.OnRemoveAssignCommand();
        }

        public virtual void ShowRemovingAssignError()
        {
            // Reads LastException.Message with no null check, so LastException must be set before
            // a failed removal is reported.
            View.ParentTreeView.ShowError(StandardErrorMessages.RemovingAssignErrorText + "->" + LastException.Message);
        }

        public virtual void LogRemovingAssignError()
        {
            string logData = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.RemovingAssignErrorText, LastException);
            Logger.Error(logData);
        }

        public abstract RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource();

        public abstract AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage();

        /// <summary>
        /// Editability and deletability both follow the same access flag.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override bool IsSelectedDeletableNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public virtual void ReadCurrentOperatorNodeAccessLevel()
        {
        }

        /// <summary>
        /// Set by the updating state from IsSelectedDeletableNode and read by the remove command's
        /// state query.
        /// </summary>
        public virtual CommandState RemoveAssignCommandState { get; set; }

        public ITreeNodeAssignViewState StateIdle { get; private set; }
        public ITreeNodeAssignViewState StateRemovingAssign { get; private set; }
        public ITreeNodeAssignViewState StateUpdatingNodeView { get; private set; }
        public ITreeNodeAssignViewState StateFillingChildNodes { get; private set; }

        /// <summary>
        /// The getter casts, so a state that does not implement ITreeNodeAssignViewState fails on
        /// read.
        /// </summary>
        public new ITreeNodeAssignViewState CurrentState
        {
            get { return (ITreeNodeAssignViewState)base.CurrentState; }
            set { base.CurrentState = value; }
        }
    }
}
