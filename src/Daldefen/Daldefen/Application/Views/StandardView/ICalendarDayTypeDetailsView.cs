/*
 * Read-only display of a calendar day type: FillControls shows the entity, the presenter shows or
 * hides sections and calls one Customize method by work-time type, and SetControlsAsReadOnly locks
 * it. It declares its own Show, Hide and Customize methods instead of inheriting
 * ICalendarDayTypeDataView, so a change to one list does not reach the other.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeDetailsView : IDetailsView, ICalendarDayTypeFieldTexts, ICalendarDayTypeLists
    {
        new ICalendarDayTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayType calendarDayType);
        /// <summary>
        /// Rounding sections can be enabled or disabled here, which the data view has no methods
        /// for.
        /// </summary>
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
