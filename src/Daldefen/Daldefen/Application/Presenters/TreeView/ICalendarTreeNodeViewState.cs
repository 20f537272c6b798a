/*
 * Joins the node view state contract with the calendar node's view events, adding nothing else.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Daldefen.Application.Views.TreeView;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public interface ICalendarTreeNodeViewState : ITreeNodeViewState, ICalendarTreeNodeViewEvents
    {
    }
}
