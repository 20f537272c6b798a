namespace Dratara.Application.Presenters.TreeView.Core
{
  using System;
  using Dratara.Application.Presenters.Core;
  using Dratara.Application.Views.TreeView.Core;

  /// <summary>
  /// Tree operations that address one visible node by its view type and identity.
  /// </summary>
  public interface ITreeViewPresenter : IViewPresenter
  {    
    new ITreeView View { get; }    
    void RefreshVisibleNode(Type viewType, object nodeIdentity);
    void RemoveVisibleNode(Type viewType, object nodeIdentity);
    void SetDeletedByAnotherUserVisibleNode(Type viewType, object nodeIdentity);
    void AddChildToExpandedVisibleNode(TreeNodeData nodeData);
  }
}
