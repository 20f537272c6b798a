/*
 * Lists the steps a node presenter's states call on it: reading node and child data into a
 * GetDataFromDatasourceResult, updating or removing the node view, switching every command between
 * can-execute and cannot-execute and pushing those states to the command source, and showing,
 * logging or announcing errors and events. The states call these in a fixed order, for example
 * TreeNodeViewUpdatingNodeViewState. The IsSelected and access-level members report what the
 * operator may do with the selected node.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  public interface IBaseTreeNodeViewPresenterActions
  {
    bool CanShowDocumentView();

    void ShowDocumentView();

    void ShowContextMenu();

    void AddChildNodeAndSelectIt();

    void AddChildNodesToView();

    void AddChildNodesToViewWithoutLastAdded(int lastAddedNodeId);

    void RefreshNodeData();

    void UpdateNodeView();

    void RemoveNodeView();

    void RemoveAllChildNodes();

    Dratara.Application.Presenters.Core.GetDataFromDatasourceResult GetChildNodesDataFromDatasource();    

    Dratara.Application.Presenters.Core.GetDataFromDatasourceResult GetNodeDataFromDatasource();

    void SetAllCommandsStateCanExecute();

    void SetAllCommandsStateCannotExecute();

    void ApplyCommandStatesToCommandSource();

    void ShowChildNodesFillingError();

    void ShowNodeViewUpdatingError();

    void ShowNodeViewDeletedByAnotherUser();

    void NotifyViewUpdatingError();

    void LogChildNodesFillingError();

    void LogNodeViewUpdatingError();

    void NotifyEventChildNodesFilled();

    void NotifyEventChildNodesFilling();

    void NotifyChildNodesFillingError();

    bool IsSelectedAddAbleNode();

    bool IsSelectedEditableNode();

    bool IsSelectedDeletableNode();

    void ReadCurrentOperatorNodeAccessLevel();

    bool HasCurrentOperatorNodeReadWriteAccess();

    bool HasCurrentOperatorSystemAdministratorScope();
  }
}
