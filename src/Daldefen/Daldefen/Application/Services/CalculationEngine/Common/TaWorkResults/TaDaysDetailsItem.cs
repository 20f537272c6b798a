using System;
using System.Drawing;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults
{
    /// <summary>
    /// A row of the day details: one event or absence of a day, or the day's summary row.
    /// </summary>
    public class TaDaysDetailsItem
    {
        public DateTime WorkDayDate { get; set; }

        public string WorkDateStr { get; set; }

        /// <summary>Time of the event; null on rows without one.</summary>
        public string WorkTimeStr { get; set; }

        /// <summary>ID of the event-log entry of the row, or null.</summary>
        public int? EventId { get; set; }

        public string EventName { get; set; }

        public string AttTypeName { get; set; }

        public string AttTerminalName { get; set; }

        public TimeValue TotalTime { get; set; }

        public string CalculatedTimeDisplay { get; set; }

        public string Comment { get; set; }

        public int? ColorCode { get; set; }

        public Image StatusImg { get; set; }

        /// <summary>Code of the row's kind (30: overtime, 31 and 32: absences, ...).</summary>
        public int StatusCode { get; set; }

        /// <summary>True for an event added by hand.</summary>
        public bool Added { get; set; }

        public bool IsCorrected { get; set; }

        public bool IsOutOfDefRange { get; set; }

        public bool IsWaitingToAccept { get; set; }

        public bool IsWarning { get; set; }

        public bool IsSummary { get; set; }

        public bool ObjectIsAbsenceDaily { get; set; }

        public bool ObjectIsAbsenceHourly { get; set; }

        public bool ObjectIsOvertime { get; set; }
    }
}
