/*
 * Setter-only captions for the totals view: grid column headers, the totals group, the summary
 * labels and the period total sums column, all pushed in for localization.
 */
namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.TotalSums
{
    public interface ITotalSumsBottomListViewLocalizableElements
    {
        /// <summary>
        /// Column headers of the totals grid.
        /// </summary>
        string GridColumnColorCaption { set; }
        string GridColumnCodeCaption { set; }
        string GridColumnAttendanceTypeCaption { set; }
        string GridColumnTotalTimeCaption { set; }
        string GridColumnCalculatedWorktimeCaption { set; }
        string GridColumnSundaysCaption { set; }
        string GridColumnNightHoursCaption { set; }
        string WorkTotalsGroupCaption { set; }
        /// <summary>
        /// Captions of the summary labels and the total attendances label.
        /// </summary>
        string LabelCalendarWorkingHoursCaption { set; }
        string LabelCalculatedWorkingHoursCaption { set; }
        string LabelBalanceCaption { set; }
        string LabelLateEntriesCaption { set; }
        string LabelEarlyDeparturesCaption { set; }
        string LabelSundaysAndHolidaysCaption { set; }
        string LabelNightHoursCaption { set; }
        string LabelOvertimesCaption { set; }
        string LabelControlTotalAttendancesCaption { set; }
        /// <summary>
        /// Only the period total sums captions have getters, so they can be read back as well as
        /// set.
        /// </summary>
        string WorkPeriodTotalSumsColumnCaption { get; set; }
        string WorkPeriodTotalSumsColumnValue { get; set; }
    }
}
