using System;
using System.Drawing;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults
{
    /// <summary>
    /// A row of the sums by attendance type of a day, or the day's summary row.
    /// </summary>
    public class TaTotalSumsItem
    {
        public DateTime WorkDayDate { get; set; }

        public string WorkDateStr { get; set; }

        public string AttTypeName { get; set; }

        public TimeValue TotalTime { get; set; }

        public TimeValue CalculatedTime { get; set; }

        public TimeValue SundaysHolidays { get; set; }

        public TimeValue NightHours { get; set; }

        public TimeValue Overtimes { get; set; }

        public int? ColorCode { get; set; }

        public Image StatusImg { get; set; }

        public bool IsSummary { get; set; }

        public bool IsWarning { get; set; }
    }
}
