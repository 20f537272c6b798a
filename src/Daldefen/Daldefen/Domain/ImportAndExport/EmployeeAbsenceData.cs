/*
 * Records one day of an employee's absence. The employee is given by DaldefenID, along with the
 * attendance type's code and name.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EmployeeAbsenceData
    {
        public DateTime AbsenceDate { get; set; }
        public string AttendanceCode { get; set; }
        public string AttendanceName { get; set; }
        public string DaldefenID { get; set; }
        public string Description { get; set; }
    }
}
