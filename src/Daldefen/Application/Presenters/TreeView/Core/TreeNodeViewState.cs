/*
 * Common base for tree node presenter states. It holds the actions and command states that every
 * state drives. Add, edit and delete are rejected through ThrowInvalidOperationException unless a
 * state overrides them, so only states such as Idle accept those commands.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class TreeNodeViewState : BaseTreeNodeViewState, ITreeNodeViewState, IBaseTreeNodeViewState, IBaseTreeNodeViewEvents, ITreeNodeViewEvents
  {
    protected ITreeNodeViewPresenterActions Actions;
    protected ITreeNodeViewPresenterCommandStates CommandStates;

    public TreeNodeViewState(
      ITreeNodeViewPresenterFSM presenterFSM,
      ITreeNodeViewPresenterActions actions,
      ITreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM)
    {
      this.Actions = actions;
      this.CommandStates = commandStates;
    }

    /// <summary>
    /// The base FSM is cast to the node FSM interface so states can reach node-specific states such
    /// as StateIdle or StateEditing.
    /// </summary>
    protected ITreeNodeViewPresenterFSM PresenterFSM
    {
      get
      {        
        return (ITreeNodeViewPresenterFSM) base.PresenterFSM;
      }
    }

    public virtual void OnAddCommand()
    {
      this.ThrowInvalidOperationException();
    }

    public virtual void OnEditCommand()
    {
      this.ThrowInvalidOperationException();
    }

    public virtual void OnDeleteCommand()
    {
      this.ThrowInvalidOperationException();
    }
  }
}
