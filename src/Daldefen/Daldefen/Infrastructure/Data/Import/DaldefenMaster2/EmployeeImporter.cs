/*
 * Loads all employees from the Access database into EmployeeData records with one joined query,
 * read once from start to end. The group name comes from EmployeeGroups, the four custom columns
 * are merged into one Description text, and photo bytes pass through as read. Calendars takes part
 * in the join, but none of its columns are selected, so it fills no record field. The connection
 * is opened before the query and closed in the finally block whether the list is returned or a row
 * throws.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    /// <summary>
    /// Reads all employees, keeping those without a group or calendar through the RIGHT JOINs.
    /// </summary>
    public class EmployeeImporter : ABCAccessDbImporter, IEmployeeImporter 
    {
        public override OleDbConnection DbConnection { get; set; }

        public IList<EmployeeData> GetEmployeeData()
        {
            var employeelist = new List<EmployeeData>();

            // Employees is on the preserved side of both RIGHT JOINs, so each employee yields one
            // row per matching group and calendar row, and a missing group or calendar gives nulls
            // in their columns.
            using (OleDbCommand command = new OleDbCommand(
                "SELECT FirstName, LastName, EmployeeGroups.Name as GroupName,EmployeeTAID, EmploymentDate, DismissedDate, Email, Employees.Custom1 As Custom1, Employees.Custom2 As Custom2, Employees.Custom3 As Custom3, Employees.Custom4 As Custom4, Photo " +
                "FROM EmployeeGroups RIGHT JOIN (Calendars RIGHT JOIN Employees ON Calendars.CalendarID = Employees.CalendarID) ON EmployeeGroups.EmployeeGroupID = Employees.EmployeeGroupID "))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // Names and EmployeeTAID are cast directly, so a null in any of them
                            // throws and stops the import.
                            var firstName = (string)reader["FirstName"];
                            var lastName = (string)reader["LastName"];
                            var emplId = (string)reader["EmployeeTAID"];
                            // An employee with no group, kept by the outer join, gets an empty
                            // GroupName.
                            var groupName = reader["GroupName"] is DBNull ? string.Empty : (string)(reader["GroupName"]);
                            // A null photo stays null rather than becoming an empty array; any
                            // other value is cast straight to byte[], so a non-binary value
                            // throws.
                            byte[] photo = reader["Photo"] is DBNull ? null : (byte[])(reader["Photo"]);
                            // Missing employment and dismissal dates become DateTime.MinValue,
                            // which stands for "not set".
                            DateTime empDate = reader["EmploymentDate"] is DBNull ? DateTime.MinValue : DateTime.Parse(reader["EmploymentDate"].ToString());
                            DateTime dismissDate = reader["DismissedDate"] is DBNull ? DateTime.MinValue : DateTime.Parse(reader["DismissedDate"].ToString());

                            // Non-null custom values stay as the raw column objects, so the
                            // interpolation below writes a number or date with its own ToString in
                            // the current culture.
                            object custom1 = reader["Custom1"] is DBNull ? string.Empty : reader["Custom1"];
                            object custom2 = reader["Custom2"] is DBNull ? string.Empty : reader["Custom2"];
                            object custom3 = reader["Custom3"] is DBNull ? string.Empty : reader["Custom3"];
                            object custom4 = reader["Custom4"] is DBNull ? string.Empty : reader["Custom4"];
                            // The four custom fields are joined with newlines, so an empty field
                            // still keeps its line. For example, "A", null, "C", null gives
                            // "A\n\nC\n".
                            var customs = $"{custom1}{Environment.NewLine}{custom2}{Environment.NewLine}{custom3}{Environment.NewLine}{custom4}";

                            // DaldefenID is filled from EmployeeTAID and ReleaseDate from
                            // DismissedDate, with any MinValue placeholder passed on unchanged.
                            var employee = new EmployeeData
                            {
                                DaldefenID = emplId,
                                GroupName = groupName,
                                FirstName = firstName,
                                LastName = lastName,
                                EmploymentDate = empDate,
                                ReleaseDate = dismissDate,
                                Photo = photo,
                                Description = customs
                            };

                            employeelist.Add(employee);
                        }
                    }
                    return employeelist;
                }
                finally
                {
                    // TryCloseConnection runs on the return path and also when a row throws, for
                    // example on a null FirstName.
                    this.TryCloseConnection();
                }
            }
        }
    }
}
