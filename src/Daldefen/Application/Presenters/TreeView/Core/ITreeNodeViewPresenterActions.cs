namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Presenters.Core;

  /// <summary>
  /// Node actions, plus a notice raised after a node view update succeeds.
  /// Steps the node presenter's states call for add, edit and delete.
  /// </summary>
  public interface ITreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
  {
    //ShowModal
    AddViewDialogResult ShowModalAddingView();
    AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();
    EditViewDialogResult ShowModalEditingView();
    /// <summary>
    /// Shown when the record changed since it was read; the result decides whether to
    /// overwrite, reload or cancel.
    /// </summary>
    OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView();

    //Data action
    DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();
    /// <summary>
    /// Deletes without the concurrency check, for use after the user accepted the conflict.
    /// </summary>
    DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency();

    //Event
    void NotifyEventNewChildNodeAdded();
    void NotifyEventNodeDataUpdated();
    void NotifyEventNodeDataDeleted();

    void NotifyViewUpdating();
    //Error
    void ShowAddingError();
    void ShowEditingError();
    void ShowDeletingError();
    //Log
    void LogAddingError();
    void LogEditingError();
    void LogDeletingError();
    //Deleting
    DeletingTransactionExceptionViewDialogResult ShowDeleteTransactionExceptionView();
    /// <summary>
    /// When set, the next delete also unlinks related objects instead of failing on them.
    /// </summary>
    void SetDeleteWithAutoUnlinkFlag(bool deleteWithAutoUnlink);
    void ShowUnlinkRelatedObjectError();

    //Notify
    void Expand();
    void Collapse();
    /// <summary>
    /// Collapses the parent, used after this node is deleted.
    /// </summary>
    void CollapseParent();

    bool IsFocusedNodeExpanded();
    void SetNodeHasChildren();

    int LastAddedObjectId { get; }
  }
}
