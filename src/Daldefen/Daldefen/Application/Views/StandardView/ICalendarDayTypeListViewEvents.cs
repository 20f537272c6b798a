/*
 * Extends the list events of the day-type list view with parameterless test and copy commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnCopyCommand();
    }
}
