/*
 * Lists which calendar, by name and year, each employee is assigned to, keyed by the employee's TA
 * ID. The WHERE filter on Employees.CalendarID removes the rows the RIGHT JOIN would add for
 * calendars that have no employee. Each remaining row is therefore one employee with a calendar.
 * Rows missing a name, a year or an ID are skipped rather than returned.
 */
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class EmployeeCalendarImporter : ABCAccessDbImporter, IEmployeeCalendarImporter
    {

        public override OleDbConnection DbConnection { get; set; }

        public IList<EmployeeCalendarData> GetEmployeeCalendarData()
        {
            using (OleDbCommand command = new OleDbCommand(
                "SELECT Calendars.Name as CalendarName, Calendars.Year as CalendarYear, EmployeeTAID FROM Employees RIGHT JOIN Calendars ON Calendars.CalendarID = Employees.CalendarID WHERE Employees.CalendarID IS NOT NULL"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    var empKalList = new List<EmployeeCalendarData>();
                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            string name = reader["CalendarName"] is DBNull ? string.Empty : (string)reader["CalendarName"];
                            // -1 marks a missing year. It is used for a null value and passed to
                            // ConversionHelper.ToIntValue as its fallback, and the check below
                            // drops any row whose year is -1.
                            int year = reader["CalendarYear"] is DBNull ? -1 : ConversionHelper.ToIntValue(reader["CalendarYear"].ToString(), -1);
                            // EmployeeTAID is cast directly, so a null value throws here instead
                            // of being skipped by the check below.
                            var emplId = (string)reader["EmployeeTAID"];

                            if (!name.IsNullOrEmpty() && year != -1 && !emplId.IsNullOrEmpty())
                            {
                                var empKalItem = new EmployeeCalendarData
                                {
                                    DaldefenID = emplId,
                                    CalendarName = name,
                                    CalendarYear = year
                                };

                                empKalList.Add(empKalItem);
                            }
                        }
                    }
                    return empKalList;
                }
                finally
                {
                    this.TryCloseConnection();
                }
            }
        }
    }
}
