/*
 * Reads every calendar in the Calendars table and builds one CalendarData per row, each carrying
 * its list of days. For each calendar row, GetCalendarData first asks GetHolidays for the days
 * whose definition has DayType 2. It then passes that list to GetCalendarDays, which flags each
 * day whose month and day match a holiday. All three queries share the DbConnection property, and
 * the inner methods open it only if it is not already open. The connection is closed once, in the
 * finally block of GetCalendarData, after all calendars are read.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class CalendarImporter : ABCAccessDbImporter, ICalendarImporter
    {
        public override OleDbConnection DbConnection { get; set; }

        /// <summary>
        /// Builds the calendar list row by row, and every calendar gets NumberOfYears 1. The
        /// connection is opened before the query and closed in the finally block, even when parsing
        /// a row throws.
        /// </summary>
        public IList<CalendarData> GetCalendarData()
        {
            var calendarList = new List<CalendarData>();
            using (OleDbCommand command = new OleDbCommand("SELECT CalendarID, Year, Name, Custom1, Custom2 FROM Calendars"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // Year and CalendarID go through ToString and Int16.Parse. A null
                            // value becomes an empty string, and an empty string or a value
                            // outside the Int16 range makes Parse throw and ends the whole import.
                            Int16 year = Int16.Parse(reader["Year"].ToString());
                            var name = (string)reader["Name"];
                            var custom1 = reader["Custom1"] is DBNull ? string.Empty : (string)(reader["Custom1"]);
                            var custom2 = reader["Custom2"] is DBNull ? string.Empty : (string)(reader["Custom2"]);
                            Int16 id = Int16.Parse(reader["CalendarID"].ToString());
                            var calendar = new CalendarData { Year = year, Name = name, Custom1 = custom1, Custom2 = custom2, NumberOfYears = 1 };

                            // Holidays are fetched before the days because GetCalendarDays uses
                            // this list to set isHoliday on each day.
                            var holidaylist = GetHolidays(name, year, id);

                            calendar.CalendarDays = GetCalendarDays(name, year, id, holidaylist);

                            calendarList.Add(calendar);
                        }

                        return calendarList;
                    }
                }
                finally
                {
                    this.TryCloseConnection();
                }
            }
        }

        /// <summary>
        /// Returns at most one CalendarDayData per month and day of the given calendar. Rows arrive
        /// sorted by DayType ascending and only the first row for a date is kept, so the lowest
        /// DayType wins. For example, a date with rows of DayType 1 and 2 keeps the DayType 1
        /// definition's name and code. Its isHoliday is still true, because the DayType 2 row is in
        /// holidaylist.
        /// </summary>
        List<CalendarDayData> GetCalendarDays(string calendarName, int year, Int16 calid, List<CalendarDayData> holidaylist)
        {
            List<CalendarDayData> calendarDayDatalist = new List<CalendarDayData>();

            using (OleDbCommand command = new OleDbCommand(
                "SELECT CalendarDays.CalendarID As CalendarID, CalendarDays.[Month] As CalMonth, CalendarDays.[Day] As CalDay, DayDefinitions.DayType AS DayType, DayDefinitions.[Code] as DayDefCode, DayDefinitions.Name As DayDefName " +
                "FROM DayDefinitions INNER JOIN CalendarDays ON DayDefinitions.DayDefinitionID = CalendarDays.DayDefinitionID " +
                "WHERE CalendarDays.CalendarID=@CALID " +
                "ORDER BY DayType"))
            {
                // OleDb binds parameters by position rather than by name, so this single value
                // fills the one @CALID placeholder.
                command.Parameters
                    .Add("@CALID", OleDbType.Integer)
                    .Value = calid;
                command.Connection = DbConnection;
                // This runs while GetCalendarData is still reading. TryOpenConnection leaves an
                // already open connection as it is, and this method never closes it.
                this.TryOpenConnection();

                using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                {
                    while (reader != null && reader.Read())
                    {
                        Int16 month = Int16.Parse(reader["CalMonth"].ToString());
                        Int16 day = Int16.Parse(reader["CalDay"].ToString());
                        var code = (reader["DayDefCode"] is DBNull ? string.Empty : (string)(reader["DayDefCode"]));
                        var name = (string)reader["DayDefName"];

                        Int16 dayType = Int16.Parse(reader["DayType"].ToString());

                        var isHoliday = CheckIfThisIsHoliday(holidaylist, month, day);

                        var calendarDayItem = new CalendarDayData
                        {
                            CalendarName = calendarName,
                            CalendarYear = year,
                            Month = month,
                            Day = day,
                            Year = year,
                            DayDefinitionName = name,
                            DayDefinitionCode = code,
                            isHoliday = isHoliday

                        };
                        if (calendarDayDatalist.FirstOrDefault(calendarDay => calendarDay.Day == day && calendarDay.Month == month && calendarDay.CalendarYear == year) == null)
                        {
                            calendarDayDatalist.Add(calendarDayItem);
                        }
                    }

                    return calendarDayDatalist;
                }
            }
        }

        /// <summary>
        /// True when any holiday in the list has the same month and day. Calendar name and year are
        /// not compared, since the list already belongs to one calendar.
        /// </summary>
        bool CheckIfThisIsHoliday(List<CalendarDayData> holidaylist, Int16 month, Int16 day)
        {
            if (holidaylist.FirstOrDefault(cd => cd.Month == month && cd.Day == day) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the days of one calendar whose day definition has DayType 2, reading only
        /// month, day and definition name. The connection is left open for the caller to close.
        /// </summary>
        List<CalendarDayData> GetHolidays(string calname, int year, Int16 calid)
        {
            var holidaylist = new List<CalendarDayData>();

            using (OleDbCommand command = new OleDbCommand(
                "SELECT CalendarDays.CalendarID AS CalendarID, CalendarDays.Month AS CalMonth, CalendarDays.Day AS CalDay, DayDefinitions.Name AS DayDefName, DayDefinitions.DayType " +
                "FROM DayDefinitions INNER JOIN CalendarDays ON DayDefinitions.DayDefinitionID = CalendarDays.DayDefinitionID " +
                "WHERE (((CalendarDays.CalendarID)=@CALID) AND ((DayDefinitions.DayType)=2))"))
            {
                command.Parameters
                    .Add("@CALID", OleDbType.Integer)
                    .Value = calid;
                command.Connection = DbConnection;
                this.TryOpenConnection();

                using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                {
                    while (reader != null && reader.Read())
                    {
                        Int16 month = Int16.Parse(reader["CalMonth"].ToString());
                        Int16 day = Int16.Parse(reader["CalDay"].ToString());
                        var name = (string)reader["DayDefName"];

                        var holiday = new CalendarDayData
                        {
                            CalendarName = calname,
                            CalendarYear = year,
                            Month = month,
                            Day = day,
                            DayDefinitionName = name
                        };
                        holidaylist.Add(holiday);
                    }

                    return holidaylist;
                }
            }
        }
    }
}
