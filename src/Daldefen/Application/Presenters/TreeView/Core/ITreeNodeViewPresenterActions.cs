namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Presenters.Core;

  /// <summary>
  /// Node actions, plus a notice raised after a node view update succeeds.
  /// </summary>
  public interface ITreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
  {
    void NotifyViewUpdating();
  }
}
