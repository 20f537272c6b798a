/*
 * Extends the base tree-node state machine contract with two extra states, one for editing a date
 * list and one for copying.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public interface ICalendarTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateEditingDateList { get; }

        ITreeNodeViewState StateCopying { get; }
    }
}
