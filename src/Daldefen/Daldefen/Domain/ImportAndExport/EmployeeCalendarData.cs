/*
 * Assigns a calendar, given by name and year, to one employee.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeCalendarData
    {
        public string CalendarName { get; set; }
        public int CalendarYear { get; set; }
        public string DaldefenID { get; set; }
    }
}
