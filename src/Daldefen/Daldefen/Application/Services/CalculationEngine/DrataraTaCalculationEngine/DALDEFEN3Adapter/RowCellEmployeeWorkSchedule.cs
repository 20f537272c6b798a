using System;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine.DALDEFEN3Adapter
{
    /// <summary>
    /// One cell of the work schedule: an employee's day, what it shows and how it is coloured.
    /// </summary>
    public class RowCellEmployeeWorkSchedule
    {
        public string EmployeeID { get; set; }

        public DateTime DayDate { get; set; }

        /// <summary>The text of the cell.</summary>
        public string Value { get; set; }

        /// <summary>ARGB colour of the cell, or null.</summary>
        public int? BackgroundColor { get; set; }

        /// <summary>ARGB colour of the lower half of the cell (an hourly absence), or null.</summary>
        public int? HalfBackgroundColor { get; set; }

        public CalendarDayTypes CalendarDayTypes { get; set; }

        public CalendarDayBase CurrentCalendarDay { get; set; }

        public bool IsCorrectedDay { get; set; }

        public bool IsAbsenceDaily { get; set; }

        public bool IsAbsenceHourly { get; set; }

        public bool IsWaitingToAccept { get; set; }
    }
}
