using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeDetailsView : IDetailsView, ICalendarDayTypeFieldTexts
    {
        new ICalendarDayTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayType calendarDayType);
        void FillCalendarDayTypes(IList<ListItem> calendarDayTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes);
        void FillNightHoursAttendanceTypes(IList<OvertimeType> overtimeTypes);
        void FillNightHoursRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        void FillDailyExceedanceAttendanceTypes(IList<OvertimeType> overtimeTypes);
        void FillDailyExceedanceRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes);
        void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes);
        void EnableStartOfWorkRounding();
        void DisableStartOfWorkRounding();
        void EnableEndOfWorkRounding();
        void DisableEndOfWorkRounding();
        void ShowDetails();
        void HideDetails();
        void CustomizeToFixedWorkTime();
        void CustomizeToFlexibleWorkTime();
        void CustomizeToShiftsWorkTime();
        void CustomizeToContinuousWorkTime();
        void SetControlsAsReadOnly();
        void HideWorkTimeType();
        void HideCalendarDayTypeFixedTimeControl();
        void HideTabAdvancedSettings();
        void HideTabRounding();
        void HideTabAdditionalSettings();
        void ShowMarkAsNotDoneWorkNorm();
        void HideMarkAsNotDoneWorkNorm();
        void ShowWorkTimeType();
        void ShowCalendarDayTypeFixedTimeControl();
        void ShowTabAdvancedSettings();
        void ShowTabRounding();
        void ShowOptionCompleteTheNormOfDay();
        void HideOptionCompleteTheNormOfDay();
        void ShowTabAdditionalSettings();
        void SetWorkTimeTypeAs(byte workTimeType);
    }
}
