/*
 * Loads every per-employee day override from the Access database into a flat list, one
 * EmployeeCalendarDayData per returned row. A single joined query supplies the override's month
 * and day, the day definition's name and hours, the employee's external id and the calendar's
 * year, and each row becomes one dated record. The connection is opened before the query and
 * closed in the finally block.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    /// <summary>
    /// Reads per-employee overrides of calendar days, and resolves the year from the calendar the
    /// employee is assigned to.
    /// </summary>
    public class EmployeeCalendarDayImporter : ABCAccessDbImporter, IEmployeeCalendarDayImporter
    {

        public override OleDbConnection DbConnection { get; set; }

        public IList<EmployeeCalendarDayData> GetEmployeeCalendarDayData()
        {
            var employeeCalendarDayList = new List<EmployeeCalendarDayData>();
            // Calendars is joined on both the employee's CalendarID and the override's CalendarID,
            // so an override stored under any other calendar than the employee's own is dropped,
            // as are overrides whose employee or day definition row is missing.
            using (OleDbCommand command = new OleDbCommand(
                "SELECT EmployeeCalendarDays.Month As theMonth, EmployeeCalendarDays.Day As theDay, DayDefinitions.Name As DayDefName, DayDefinitionBeginHour, DayDefinitionEndHour, Employees.EmployeeTAID AS RCPID,  Calendars.Year as theYear " +
                "FROM DayDefinitions INNER JOIN " +
                "(Calendars INNER JOIN (Employees INNER JOIN EmployeeCalendarDays ON Employees.EmployeeID = EmployeeCalendarDays.EmployeeID) " +
                "ON (Calendars.CalendarID = Employees.CalendarID) AND (Calendars.CalendarID = EmployeeCalendarDays.CalendarID)) " +
                "ON DayDefinitions.DayDefinitionID = EmployeeCalendarDays.DayDefinitionID"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // Each part goes through Int16.Parse and is widened to int, so a null
                            // part parses from an empty string and throws, ending the import.
                            int day = (Int16.Parse(reader["theDay"].ToString()));
                            int month = (Int16.Parse(reader["theMonth"].ToString()));
                            int year = (Int16.Parse(reader["theYear"].ToString()));
                            DateTime? dtBegin = null;
                            DateTime? dtEnd = null;
                            // The value keeps the full date and time as parsed in the current
                            // culture; its date part is not moved onto the override's date.
                            DateTime db = reader["DayDefinitionBeginHour"] is DBNull ? DateTime.MinValue : DateTime.Parse(reader["DayDefinitionBeginHour"].ToString());
                            // Begin times on or before 2 January 2001 are left null, so that a
                            // missing or placeholder time does not become a real hour.
                            if (db > new DateTime(2001, 1, 2))
                            {
                                dtBegin = db;
                            }
                            // A null end hour becomes MinValue, which the next check then turns
                            // into null.
                            DateTime de = reader["DayDefinitionEndHour"] is DBNull ? DateTime.MinValue : DateTime.Parse(reader["DayDefinitionEndHour"].ToString());
                            if (de > new DateTime(2001, 1, 2))
                            {
                                dtEnd = de;
                            }
                            var ddName = reader["DayDefName"].ToString();
                            // DBNull.ToString gives an empty string, so an employee without
                            // EmployeeTAID yields an empty DALDEFENId instead of an error.
                            var daldefenId = reader["RCPID"].ToString();
                            // CorrectionDate throws for a day the month does not have, for example
                            // month 2 with day 30, which also stops the import.
                            EmployeeCalendarDayData empCalDayData = new EmployeeCalendarDayData
                            {
                                DALDEFENId = daldefenId,
                                CorrectionDate = new DateTime(year, month, day),
                                DayDefName = ddName,
                                DayDefBegin = dtBegin,
                                DayDefEnd = dtEnd
                            };
                            employeeCalendarDayList.Add(empCalDayData);
                        }
                    }
                    return employeeCalendarDayList;
                }
                finally
                {
                    // TryCloseConnection is reached both after the list is returned and when any
                    // row throws.
                    this.TryCloseConnection();
                }
            }
        }
    }
}
