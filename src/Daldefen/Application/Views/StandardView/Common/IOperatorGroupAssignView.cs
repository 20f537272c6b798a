/*
 * Assign view that lists checkable groups and has settable captions for the name and two comment
 * columns. Its EventsHandler is narrowed to the group assign callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorGroupAssignView : IAssignView
    {
        new IOperatorGroupAssignViewEvents EventsHandler { get; set; }
        void FillControls(System.Collections.Generic.IList<Dratara.Daldefen.Domain.Entities.CheckableGroup> groups);

        string GridColumnNameCaption { get; set; }

        string GridColumnComment1Caption { get; set; }

        string GridColumnComment2Caption { get; set; }
    }
}
