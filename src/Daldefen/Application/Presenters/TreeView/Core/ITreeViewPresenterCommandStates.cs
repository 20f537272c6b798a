/*
 * Command states for the tree view presenter; it adds nothing to IViewCommandStates.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Presenters.Core;

  public interface ITreeViewPresenterCommandStates : IViewCommandStates
  {
  }
}
