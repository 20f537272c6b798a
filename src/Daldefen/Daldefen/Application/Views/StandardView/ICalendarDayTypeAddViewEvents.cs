/*
 * Add-form events; besides a test command, two notify changes of day kind and work-time type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnSelectedCalendarTypeChanged();
        void OnSelectedWorkTimeTypeChanged();
    }
}
