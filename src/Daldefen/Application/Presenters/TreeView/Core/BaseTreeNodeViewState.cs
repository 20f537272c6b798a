/*
 * Common base for the node states of the tree node presenters. It keeps the presenter's state
 * machine interface, so derived states can switch CurrentState to a sibling state. It also gives
 * every event a default that rejects the call. A derived state does its work in StateEntry and
 * overrides the events it accepts. Any other event sent to it throws InvalidOperationException,
 * and the message names the state's runtime type.
 */
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the node states. Entry and exit do nothing; any other event a state does not
    /// override throws, so a state accepts only the events it overrides.
    /// </summary>
    public class BaseTreeNodeViewState : IBaseTreeNodeViewState
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; derived states reach it only through
        /// the protected PresenterFSM property.
        /// </summary>
        private readonly IBaseTreeNodeViewPresenterFSM _presenterFSM;

        public BaseTreeNodeViewState(IBaseTreeNodeViewPresenterFSM presenterFSM)
        {
            _presenterFSM = presenterFSM;
        }

        protected IBaseTreeNodeViewPresenterFSM PresenterFSM => _presenterFSM;

        /// <summary>
        /// Shared by every rejecting default below, so all refused events fail in the same way.
        /// </summary>
        protected void ThrowInvalidOperationException()
        {
            // GetType returns the runtime type, so a refusal in TreeNodeViewEditingState names
            // that class rather than this base class.
            throw new InvalidOperationException(string.Format("The event is not allowed in the state {0}.", GetType().Name));
        }

        public virtual void StateEntry() { }

        public virtual void StateExit() { }

        public virtual void Success() { ThrowInvalidOperationException(); }

        public virtual void Error() { ThrowInvalidOperationException(); }

        public virtual void Canceled() { ThrowInvalidOperationException(); }

        public virtual void Continue() { ThrowInvalidOperationException(); }

        public virtual void NodeDataNotExistsInDatasource() { ThrowInvalidOperationException(); }

        public virtual void NodeDataChangedInDatasourceSinceUpdateNode() { ThrowInvalidOperationException(); }

        public virtual void UpdateViewFromDatasource() { ThrowInvalidOperationException(); }

        public virtual void SelectedAddAbleNode() { ThrowInvalidOperationException(); }

        public virtual void SelectedNotAddAbleNode() { ThrowInvalidOperationException(); }

        public virtual void SelectedEditableNode() { ThrowInvalidOperationException(); }

        public virtual void SelectedNotEditableNode() { ThrowInvalidOperationException(); }

        public virtual void SelectedDeletableNode() { ThrowInvalidOperationException(); }

        public virtual void SelectedNotDeletableNode() { ThrowInvalidOperationException(); }

        public virtual void OnSelect() { ThrowInvalidOperationException(); }

        public virtual void OnExpand() { ThrowInvalidOperationException(); }

        public virtual void OnCollapse() { ThrowInvalidOperationException(); }

        public virtual void OnMouseRightClick() { ThrowInvalidOperationException(); }

        public virtual void OnMouseDoubleClick() { ThrowInvalidOperationException(); }

        public virtual void OnOpenDocumentCommand() { ThrowInvalidOperationException(); }
    }
}
