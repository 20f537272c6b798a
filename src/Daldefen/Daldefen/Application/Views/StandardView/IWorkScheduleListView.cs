/*
 * Defines the work schedule screen. The presenter fills the group and employee selector, then
 * reads the chosen objects, who, and the period as a month flag, month, year and start and end
 * dates. It passes the results to FillResult. The Show option captions label toggles.
 * SelectedCells exposes the grid cells the user has picked, and the two correction popup items are
 * the captions for acting on them.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine.DALDEFEN3Adapter;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IWorkScheduleListView : IView
    {
        new IWorkScheduleListViewEvents EventsHandler { get; set; }
        string GroupWhoText { set; }
        string GroupResultText { set; }
        string GridColumnDateCaption { get; set; }
        string GridColumnDayOfWeekCaption { get; set; }
        string GridColumnEmployeeCaption { get; set; }
        string GridColumnNumberOfHoursToWorkCaption { get; set; }
        string ButtonGetResultsCaption { set; }
        string ButtonReportCaption { set; }
        string GroupOptionsText { set; }
        string ButtonOptionShowNamesOfDays { set; }
        string ButtonOptionShowCodesOfDays { set; }
        string ButtonOptionShowCorrectedDays { set; }
        string ButtonOptionShowAbsences { set; }
        string ButtonOptionShowWorkingDays { set; }
        string ButtonOptionShowAdditionalDays { set; }
        string ButtonOptionShowHolidaysAndDaysOff { set; }
        string ButtonOptionShowBackgroundColor { set; }
        string ButtonOptionShowAbsenceNames { set; }
        string ButtonOptionShowNumberOfHoursToWork { set; }
        string ButtonOptionShowGroups { set; }
        string ButtonOptionChangeView { set; }
        string PopupMenuItemButtonCorrectEmployeeCalendarDayCaption { get; set; }
        string PopupMenuItemButtonCorrectEmployeeAbsenceCaption { get; set; }
        /// <summary>
        /// Groups come before employees here, which is the reverse of the parameter order in
        /// IReportAutomaticEntryView's selector method.
        /// </summary>
        void FillGroupAndEmployeeSelector(List<Group> groups, List<Domain.Entities.Employee> employees);
        /// <summary>
        /// All result data arrives in one call. days is a plain list of DateTime values, separate
        /// from the calendar day entities.
        /// </summary>
        void FillResult(List<Domain.Entities.Employee> results, List<EmployeeCalendarDay> employeeCalendarDays, List<EmployeeAbsenceDay> absenceDays, List<EmployeeAbsenceHour> absenceHours, List<DateTime> days);
        List<int> SelectedObjectsId { get; }
        /// <summary>
        /// The period comes back both as a month flag with Month and Year and as start and end
        /// dates.
        /// </summary>
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        /// <summary>
        /// Cells are of type RowCellEmployeeWorkSchedule, from the DALDEFEN3Adapter namespace of
        /// the calculation engine.
        /// </summary>
        IList<RowCellEmployeeWorkSchedule> SelectedCells { get; }
        /// <summary>
        /// An int, the same type as the who argument of SetDefaultValues.
        /// </summary>
        int RadioGroupWho { get; }
        /// <summary>
        /// Takes the same month flag and period dates that the getters return, plus who and an
        /// array of selected IDs.
        /// </summary>
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        void OnTestCommand();
        void RefreshResult();
        void RefreshResultForPrint();
        void ClearActiveFilter();
        /// <summary>
        /// All four texts are passed in as ready-made strings.
        /// </summary>
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
