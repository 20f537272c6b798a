/*
 * Reads every employee absence, joined with its attendance type name and the employee's TA ID, and
 * returns one EmployeeAbsenceData per row. The inner joins drop absences whose employee or
 * attendance type has no matching row.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class EmployeeAbsenceImporter : ABCAccessDbImporter, IEmploeyeeAbsenceImporter
    {

        public override OleDbConnection DbConnection { get; set; }

        /// <summary>
        /// Text fields go through ToString, so a null attendance name, comment or TA ID becomes an
        /// empty string rather than throwing.
        /// </summary>
        public IList<EmployeeAbsenceData> GetEmployeeAbsencesData()
        {
            List<EmployeeAbsenceData> employeeAbsences = new List<EmployeeAbsenceData>();
            using (OleDbCommand command = new OleDbCommand(
                "SELECT EmployeeAbsences.AbsenceDate AS AbsenceDate, AttendanceTypes.Name As AttendanceName, Employees.EmployeeTAID AS RCPID, EmployeeAbsences.Custom1 AS Comment " +
                "FROM Employees " +
                "INNER JOIN (AttendanceTypes INNER JOIN EmployeeAbsences ON AttendanceTypes.AttendanceTypeID = EmployeeAbsences.AttendanceTypeID) " +
                "ON Employees.EmployeeID = EmployeeAbsences.EmployeeID"))
            {
                command.Connection = DbConnection;
                this.TryOpenConnection();

                using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                {
                    while (reader != null && reader.Read())
                    {
                        var anName = reader["AttendanceName"].ToString();
                        // The absence's Custom1 column, selected as Comment, is stored as the
                        // entry's Description.
                        var comment = reader["Comment"].ToString();
                        var daldefenId = reader["RCPID"].ToString();
                        // A null AbsenceDate becomes DateTime.MinValue. Any other value is turned
                        // into text and parsed back with DateTime.Parse, which uses the current
                        // culture for both steps.
                        DateTime date = reader["AbsenceDate"] is DBNull ? DateTime.MinValue : DateTime.Parse(reader["AbsenceDate"].ToString());

                        var emplAbsence = new EmployeeAbsenceData
                        {
                            AbsenceDate = date,
                            AttendanceName = anName,
                            Description = comment,
                            DaldefenID = daldefenId
                        };
                        employeeAbsences.Add(emplAbsence);
                    }
                }
            }
            return employeeAbsences;
        }
    }
}
