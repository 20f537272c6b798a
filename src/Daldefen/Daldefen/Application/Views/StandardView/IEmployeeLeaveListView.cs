/*
 * Defines the leave list view, whose rows are AnnualLeaveHistory results rather than stored
 * entities. The presenter builds the year tab, fills the available years and the current year, and
 * loads rows with FillControls. It reads the choice back through GetSelectedYear and
 * SelectedLeave. GetReportView returns a DevExpress IPrintable, so the grid can be handed to
 * printing.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveListView : IListView
    {
        new IEmployeeLeaveListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// canChangeYear is supplied only at creation; no member of this interface changes it
        /// later.
        /// </summary>
        void CreateTabYearControl(bool canChangeYear);
        void FillYear(int year);
        void FillYears(int[] years);
        int GetSelectedYear();
        AnnualLeaveHistory SelectedLeave();
        /// <summary>
        /// Takes its own list of histories, separate from the rows given to FillControls.
        /// </summary>
        void ShowHistoricalDetailsView(IList<AnnualLeaveHistory> employeeLeaves);
        void FillControls(IList<AnnualLeaveHistory> employeeLeaves);
        IPrintable GetReportView();
        string GridColumnAbsenceTypeColorCaption { get; set; }
        string GridColumnAbsenceTypeCodeCaption { get; set; }
        string GridColumnAbsenceTypeNameCaption { get; set; }
        string GridColumnDaysLeavePerYearCaption { get; set; }
        string GridColumnHoursLeavePerYearCaption { get; set; }
        string GridColumnDaysFromPreviousYearsCaption { get; set; }
        string GridColumnHoursFromPreviousYearsCaption { get; set; }
        string GridColumnUsedLeaveDaysCaption { get; set; }
        string GridColumnUsedLeaveHoursCaption { get; set; }
        string GridColumnUsedLeaveHoursByDaysCaption { get; set; }
        string GridColumnRemainingLeaveDaysCaption { get; set; }
        string GridColumnRemainingLeaveHoursCaption { get; set; }
        string GridColumnIncludeIntoWorkingHoursCaption { get; set; }
        string GridColumnConvertedHoursToDaysCaption { get; set; }
        string GridColumnYearCaption { get; set; }
        string GridBandPreviousYearsCaption { get; set; }
        string GridBandCurrentYearCaption { get; set; }
        string GridBandUsedDailyLeavesCaption { get; set; }
        string GridBandUsedHourlyLeavesCaption { get; set; }
        string GridBandReamingLeaveCaption { get; set; }
        /// <summary>
        /// The static and dynamic year texts are write-only, while ToolbarItemYearText can also be
        /// read back.
        /// </summary>
        string ToolbarItemStaticYearText { set; }
        string ToolbarItemDynamicYearText { set; }
        string ToolbarItemYearText { get; set; }
        string ShowLeaveHistoricalDetailsButtonCaption { get; set; }
        string AddLimitLeavesFromPreviousYearCaption { set; }
    }
}
