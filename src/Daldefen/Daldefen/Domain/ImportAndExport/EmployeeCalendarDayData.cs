/*
 * Changes one employee's day on CorrectionDate to a named day definition. Begin and end are
 * nullable, so either may be absent.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeCalendarDayData
    {
        public DateTime CorrectionDate { get; set; }
        public string DALDEFENId { get; set; }
        public DateTime? DayDefBegin { get; set; }
        public DateTime? DayDefEnd { get; set; }
        public string DayDefName { get; set; }
    }
}
