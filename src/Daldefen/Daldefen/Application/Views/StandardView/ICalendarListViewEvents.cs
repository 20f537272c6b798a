/*
 * Extends the calendar list events with parameterless test, edit-days and copy commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnEditDaysCommand();
        void OnCopyCommand();
    }
}
