using System;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults
{
    /// <summary>
    /// A discrepancy found in a day (missing exit, late entry, overtime waiting to be accepted,
    /// ...), or the day's summary row.
    /// </summary>
    public class TaDiscrepancyItem
    {
        public DateTime WorkDayDate { get; set; }

        public string WorkDateStr { get; set; }

        public string Name { get; set; }

        public TimeValue TotalTime { get; set; }

        public TimeValue CalculatedTime { get; set; }

        public int? ColorCode { get; set; }

        /// <summary>Kind of the discrepancy (30: overtime waiting to be accepted, ...).</summary>
        public int StatusCode { get; set; }

        public bool IsError { get; set; }

        public bool IsWarning { get; set; }

        public bool IsInfo { get; set; }

        public bool IsSummary { get; set; }
    }
}
