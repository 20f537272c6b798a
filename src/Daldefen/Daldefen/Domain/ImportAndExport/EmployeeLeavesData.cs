/*
 * Holds a count of days for one employee, one leave type code and one year.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeLeavesData
    {
        public int DayCount { get; set; }
        public string EmployeeCode { get; set; }
        public string LeaveTypeCode { get; set; }
        public int Year { get; set; }
    }
}
