using System;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults
{
    /// <summary>
    /// A row of the list of days: one attendance type of a day, or the day's summary row.
    /// </summary>
    public class TaDaysListItem
    {
        public DateTime WorkDayDate { get; set; }

        public string WorkDateStr { get; set; }

        public string Name { get; set; }

        public TimeValue TotalTime { get; set; }

        public string CalculatedTimeDisplay { get; set; }

        public string Comment { get; set; }

        public int? ItemColorCode { get; set; }

        /// <summary>True for the row that sums up the whole day.</summary>
        public bool IsSummary { get; set; }

        public bool IsWarning { get; set; }
    }
}
