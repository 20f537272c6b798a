/*
 * Assigns a calendar to an employee for one year, keeping both IDs and the loaded Calendar object.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeCalendar : EntityBase
    {
        public int EmployeeID { get; set; }
        public int CalendarID { get; set; }
        public short Year { get; set; }
        public Calendar Calendar { get; set; }
    }
}
