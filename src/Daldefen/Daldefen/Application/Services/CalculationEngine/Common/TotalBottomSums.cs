using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// Totals of a calculated period, shown below the work-history lists and in the reports.
    /// </summary>
    public class TotalBottomSums
    {
        public TotalBottomSums()
        {
            AttendanceTypesSums = new List<TaAttendancePeriodSum>();
        }

        public List<TaAttendancePeriodSum> AttendanceTypesSums { get; set; }

        public TimeValue CalendarWorkHours { get; set; }

        public TimeValue CalculatedTime { get; set; }

        /// <summary>Calculated time less calendar work hours.</summary>
        public TimeValue Balance { get; set; }

        public TimeValue LateEntries { get; set; }

        public TimeValue EarlyDepartures { get; set; }

        public TimeValue SundaysAndHolidays { get; set; }

        public TimeValue NightHours { get; set; }

        public TimeValue Overtimes { get; set; }
    }
}
