/*
 * Holds an employee's ids, names, calendar, group and employment dates; DismissDate cannot be
 * null, so an unset one stays DateTime.MinValue.
 */
using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaEmployee
    {
        public int EmployeeId { get; set; }
        public string EmployeeTaid { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public TaCalendar Calendar { get; set; }
        public int Groupid { get; set; }
        public DateTime EmploymentDate { get; set; }
        public DateTime DismissDate { get; set; }
    }
}
