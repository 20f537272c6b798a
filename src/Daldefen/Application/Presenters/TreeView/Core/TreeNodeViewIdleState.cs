/*
 * The resting state of a tree node presenter, in which commands are live. Add, delete, edit,
 * expand, select and a datasource update each switch CurrentState to a dedicated state. Collapse,
 * right-click, double-click and open-document are handled in place through the actions.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  public class TreeNodeViewIdleState : TreeNodeViewState
  {
    public TreeNodeViewIdleState(
      ITreeNodeViewPresenterFSM presenterFSM,
      ITreeNodeViewPresenterActions actions,
      ITreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public override void StateEntry()
    {
      // Pushes the command states that the previous state left behind, for example Edit made
      // unexecutable for a read-only node, out to the command source.
      this.Actions.ApplyCommandStatesToCommandSource();
    }

    public override void OnAddCommand()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateAddingChildNode;
    }

    public override void OnDeleteCommand()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateDeleting;
    }
    public override void OnExpand()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateFillingChildNodes;
    }

    public override void OnSelect()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateUpdatingNodeView;
    }

    public override void UpdateViewFromDatasource()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateUpdatingNodeView;
    }

    public override void OnEditCommand()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateEditing;
    }

    public override void OnCollapse()
    {
      // Collapsing drops the loaded children, so the next expand reads them again through
      // StateFillingChildNodes.
      this.Actions.RemoveAllChildNodes();
    }

    public override void OnMouseRightClick()
    {
      this.Actions.ShowContextMenu();
    }

    public override void OnMouseDoubleClick()
    {
      // A double-click opens the document only when the actions allow it; the explicit
      // open-document command below does not ask.
      if (this.Actions.CanShowDocumentView())
        this.Actions.ShowDocumentView();
    }

    public override void OnOpenDocumentCommand()
    {
      this.Actions.ShowDocumentView();
    }
  }
}
