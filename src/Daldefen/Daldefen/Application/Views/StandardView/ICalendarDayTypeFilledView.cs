using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// A day type view that shows a stored day type (edit, copy): filled from it, with the default
    /// values of each work-time type when the operator picks another one.
    /// </summary>
    public interface ICalendarDayTypeFilledView : ICalendarDayTypeDataView
    {
        void FillControls(CalendarDayType calendarDayType);
        void SetDefaultValuesForFixedWorkTime();
        void SetDefaultValuesForFlexibleWorkTime();
        void SetDefaultValuesForShiftsWorkTime();
        void SetDefaultValuesForContinuousWorkTime();
        int DayDefEndOffset { get; }
    }
}
