/*
 * Common base for tree view states. It holds the actions and command states. Selection changes,
 * right-clicks and collapse-all are rejected through ThrowInvalidOperationException unless a state
 * overrides them.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Presenters.Core;
  using Dratara.Application.Views.TreeView.Core;

  public class TreeViewState : ViewState, ITreeViewState, ITreeViewEvents
  {
    protected ITreeViewPresenterActions Actions;
    protected ITreeViewPresenterCommandStates CommandStates;

    public TreeViewState(
      ITreeViewPresenterFSM presenterFSM,
      ITreeViewPresenterActions actions,
      ITreeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions)
    {
      this.Actions = actions;
      this.CommandStates = commandStates;
    }

    /// <summary>
    /// The base FSM is cast to the tree FSM interface so states can reach StateIdle,
    /// StateFillingView and the other tree states.
    /// </summary>
    protected ITreeViewPresenterFSM PresenterFSM
    {
      get
      {
        return (ITreeViewPresenterFSM) base.PresenterFSM;
      }
    }

    public virtual void OnSelectedNodeChanged()
    {
      this.ThrowInvalidOperationException();
    }

    public virtual void OnMouseRightClick()
    {
      this.ThrowInvalidOperationException();
    }

    public virtual void OnCollapseAllCommand()
    {
      this.ThrowInvalidOperationException();
    }
  }
}
