/*
 * Assigned-list view of groups: FillControls takes a Group array, and the name and two comment
 * columns take settable captions.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorGroupAssignedListView : IAssignedListView
    {
        new IOperatorGroupAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(Group[] group);
        string GridColumnNameCaption { get; set; }
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
    }
}
