/*
 * Events of the calendar day view, adding one test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
