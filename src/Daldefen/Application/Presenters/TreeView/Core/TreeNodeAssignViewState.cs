using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base for assign-node states. OnRemoveAssignCommand throws unless overridden, so removal can
    /// start only from a state that allows it.
    /// </summary>
    public class TreeNodeAssignViewState : BaseTreeNodeViewState, ITreeNodeAssignViewState
    {
        protected ITreeNodeAssignViewPresenterActions Actions;
        protected ITreeNodeAssignViewPresenterCommandStates CommandStates;

        public TreeNodeAssignViewState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM)
        {
            Actions = actions;
            CommandStates = commandStates;
        }

        /// <summary>
        /// Narrows the base property to the assign FSM type that the constructor requires.
        /// </summary>
        protected ITreeNodeAssignViewPresenterFSM PresenterFSM
        {
            get { return (ITreeNodeAssignViewPresenterFSM)base.PresenterFSM; }
        }

        public virtual void OnRemoveAssignCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
