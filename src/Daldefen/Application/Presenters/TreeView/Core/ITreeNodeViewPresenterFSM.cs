/*
 * Defines a tree node view presenter state machine contract, extending the base one, that exposes
 * seven read-only named states and one settable current state.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewPresenterFSM:IBaseTreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateIdle { get;}
        ITreeNodeViewState StateEditing{ get; } 
        ITreeNodeViewState StateDeleting { get; }
        ITreeNodeViewState StateAddingChildNode { get; }
        ITreeNodeViewState StateUpdatingNodeView { get; }
        ITreeNodeViewState StateFillingChildNodes { get; }
        ITreeNodeViewState StateHandlingOptimisticConcurrency { get; }
        /// <summary>
        /// This is the only settable member, so transitions happen by assigning it; the contract
        /// doesn't limit it to the seven states above.
        /// </summary>
        ITreeNodeViewState CurrentState { get; set; }

    }
}
