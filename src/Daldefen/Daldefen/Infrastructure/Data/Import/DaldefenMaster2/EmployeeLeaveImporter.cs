/*
 * Reads the yearly leave allowances in EmployeeHolidays and returns one EmployeeLeavesData per
 * row. Inner joins add the employee's TA ID and the attendance type code. The connection is opened
 * for the single query and closed in the finally block.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class EmployeeLeaveImporter : ABCAccessDbImporter, IEmployeeLeaveImporter
    {
        public override OleDbConnection DbConnection { get; set; }

        public IList<EmployeeLeavesData> GetEmployeeLeavesData()
        {
            var listLeaves = new List<EmployeeLeavesData>();
            using (OleDbCommand command = new OleDbCommand(
                @"SELECT        T0.[Year], T0.NumDays, T1.EmployeeTAID, T2.Code
FROM            ((EmployeeHolidays T0 INNER JOIN
                         Employees T1 ON T0.EmployeeID = T1.EmployeeID) INNER JOIN
                         AttendanceTypes T2 ON T0.AttendanceTypeID = T2.AttendanceTypeID)"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // A null Year or NumDays becomes -1 rather than dropping the row, so
                            // callers see -1 for a missing value. A non-null value that is not a
                            // whole number makes int.Parse throw.
                            int year = reader["Year"] is DBNull ? -1 : int.Parse(reader["Year"].ToString());
                            int dayCount = reader["NumDays"] is DBNull ? -1 : int.Parse(reader["NumDays"].ToString());
                            // ToString turns a null TA ID or code into an empty string. The
                            // attendance type's Code becomes LeaveTypeCode, and NumDays becomes
                            // DayCount.
                            var employeeCode = reader["EmployeeTAID"].ToString();
                            var leaveTypeCode = reader["Code"].ToString();

                            var leave = new EmployeeLeavesData
                            {
                                DayCount = dayCount,
                                EmployeeCode = employeeCode,
                                LeaveTypeCode = leaveTypeCode,
                                Year = year
                            };
                            listLeaves.Add(leave);
                        }
                        return listLeaves;
                    }
                }
                finally
                {
                    this.TryCloseConnection();
                }
            }
        }
    }
}
