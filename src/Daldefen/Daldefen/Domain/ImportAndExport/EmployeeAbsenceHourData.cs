/*
 * Records part of a day's absence for one employee: the day, its start and end times, the
 * attendance code and a comment.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeAbsenceHourData
    {
        public DateTime AbsenceDate { get; set; }
        public string AttendanceCode { get; set; }
        public string Comment { get; set; }
        public string DaldefenID { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
