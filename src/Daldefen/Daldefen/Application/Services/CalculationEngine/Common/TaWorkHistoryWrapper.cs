using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// An employee's work history calculated over a period: the lists the work-history screens
    /// and reports show, their totals, and the calendar and absence days the calculation used.
    /// </summary>
    public class TaWorkHistoryWrapper
    {
        public TaWorkHistoryWrapper()
        {
            DaysListViewItems = new List<TaDaysListItem>();
            DaysDetailsItems = new List<TaDaysDetailsItem>();
            TotalSumsItems = new List<TaTotalSumsItem>();
            DiscrepanciesItems = new List<TaDiscrepancyItem>();
            BottomSumsItems = new TotalBottomSums();
            InputEmployeeCalendarDays = new List<EmployeeCalendarDay>();
            InputEmployeeCalendarDaysWithAbsences = new List<DayBase>();
            InputEmployeeAbsenceDays = new List<EmployeeAbsenceDay>();
            InputEmployeeAbsenceHours = new List<EmployeeAbsenceHour>();
        }

        public TaEmployeeDescriptor TaEmployee { get; set; }

        public DateTime DateRangeStart { get; set; }

        public DateTime DateRangeEnd { get; set; }

        public List<TaDaysListItem> DaysListViewItems { get; set; }

        public List<TaDaysDetailsItem> DaysDetailsItems { get; set; }

        public List<TaTotalSumsItem> TotalSumsItems { get; set; }

        public List<TaDiscrepancyItem> DiscrepanciesItems { get; set; }

        public TotalBottomSums BottomSumsItems { get; set; }

        /// <summary>The employee's calendar days in the period.</summary>
        public IList<EmployeeCalendarDay> InputEmployeeCalendarDays { get; set; }

        /// <summary>The calendar days of the period, each replaced by its absence day where one exists.</summary>
        public IList<DayBase> InputEmployeeCalendarDaysWithAbsences { get; set; }

        public IList<EmployeeAbsenceDay> InputEmployeeAbsenceDays { get; set; }

        public IList<EmployeeAbsenceHour> InputEmployeeAbsenceHours { get; set; }

        public bool DayHasAnyError(DateTime day)
        {
            return DayDiscrepancies(day).Any(d => d.IsError);
        }

        public bool DayHasAnyWarning(DateTime day)
        {
            return DayDiscrepancies(day).Any(d => d.IsWarning);
        }

        public bool DayHasAnyInfo(DateTime day)
        {
            return DayDiscrepancies(day).Any(d => d.IsInfo);
        }

        public bool DayHasAnyDiscrepancyType(DateTime day, int statusCode)
        {
            return DayDiscrepancies(day).Any(d => d.StatusCode == statusCode);
        }

        /// <summary>The discrepancies of the day, without its summary row.</summary>
        private IEnumerable<TaDiscrepancyItem> DayDiscrepancies(DateTime day)
        {
            return (DiscrepanciesItems ?? new List<TaDiscrepancyItem>())
                .Where(d => !d.IsSummary && d.WorkDayDate.Date == day.Date);
        }
    }
}
