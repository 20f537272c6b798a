/*
 * Adds an employee's own corrections to a calendar day: a corrected start and end with a comment,
 * and the earliest start and latest end allowed, each with text describing it.
 */
using System;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeCalendarDay : CalendarDayBase
    {
        public int EmployeeID { get; set; }
        public DateTime? CorrectedDayDefBegin { get; set; }
        public DateTime? CorrectedDayDefEnd { get; set; }
        public string CorrectedComment { get; set; }
        public DateTime? MinPossibleCorrectedDayDefBegin { get; set; }
        public string MinPossibleCorrectedDayDefBeginDescr { get; set; }
        public DateTime? MaxPossibleCorrectedDayDefEnd { get; set; }
        public string MaxPossibleCorrectedDayDefEndDescr { get; set; }
    }
}
