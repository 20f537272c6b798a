/*
 * Carries one employee for import or export and refers to the calendar and the group by name.
 * EmploymentDate and ReleaseDate are not nullable, so a date the source leaves out stays at
 * DateTime.MinValue.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeData
    {
        public string CalendarName { get; set; }
        public int CalendarYear { get; set; }
        public string DaldefenID { get; set; }
        public string Description { get; set; }
        public DateTime EmploymentDate { get; set; }
        public string FirstName { get; set; }
        public string GroupName { get; set; }
        public string LastName { get; set; }
        public byte[] Photo { get; set; }
        public DateTime ReleaseDate { get; set; }
    }
}
