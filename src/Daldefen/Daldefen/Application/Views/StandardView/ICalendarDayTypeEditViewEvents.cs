/*
 * Edit-form events; besides a test command, two report a change of day kind or work-time type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnSelectedCalendarTypeChanged();
        void OnSelectedWorkTimeTypeChanged();
    }
}
