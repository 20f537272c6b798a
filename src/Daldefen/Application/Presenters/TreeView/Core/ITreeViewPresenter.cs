namespace Dratara.Application.Presenters.TreeView.Core
{
  using System;
  using Dratara.Application.Commands;
  using Dratara.Application.Presenters.Core;
  using Dratara.Application.Views.TreeView.Core;

  /// <summary>
  /// The ways a visible node can be updated after its data changed elsewhere. Each value
  /// corresponds to one of the visible-node methods on ITreeViewPresenter.
  /// </summary>
  public enum UpdateNodeAction
  {
    Delete,
    SetDeletedByAnotherUser,
    Refresh
  }

  /// <summary>
  /// Tree operations that address one visible node by its view type and identity.
  /// </summary>
  public interface ITreeViewPresenter : IViewPresenter
  {    
    new ITreeView View { get; set; }    
    IBaseTreeNodeViewPresenter GetTreeNodeViewPresenter<TNodeViewPresenter>();
    /// <summary>
    /// Nodes are located by view type together with identity, so the same identity under
    /// different view types names different nodes.
    /// </summary>
    void RefreshVisibleNode(Type viewType, object nodeIdentity);
    void RemoveVisibleNode(Type viewType, object nodeIdentity);
    void SetDeletedByAnotherUserVisibleNode(Type viewType, object nodeIdentity);
    void AddChildToExpandedVisibleNode(TreeNodeData nodeData);
    /// <summary>
    /// The visible nodes that list entities of this type read their child nodes again (after
    /// a list added, changed or deleted one).
    /// </summary>
    void RefreshNodesOfEntity(Type entityType);
  }
}
