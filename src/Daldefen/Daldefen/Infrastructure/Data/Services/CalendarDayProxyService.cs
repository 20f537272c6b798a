/*
 * Reads the calendarday rows of one calendar ordered by date and attaches to each row its
 * CalendarDayType object.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The days of the calendars (table "calendarday"), each with its day type.
    /// </summary>
    public class CalendarDayProxyService : DapperProxyService<CalendarDay>
    {
        public CalendarDayProxyService(string connectionString)
            : base(connectionString, "calendarday")
        {
        }

        public List<CalendarDay> GetByCalendarId(int calendarId)
        {
            IList<CalendarDay> days = Query("q.calendarid = @calendarId", new { calendarId }, "q.date");
            // All day types are loaded once into a dictionary keyed by ID, so each day is matched
            // without a query of its own.
            Dictionary<int, CalendarDayType> types = new CalendarDayTypeProxyService(ConnectionString).GetAll().ToDictionary(type => type.ID);
            // Days with no type ID, or an ID missing from the dictionary, keep CalendarDayType
            // unset.
            foreach (CalendarDay day in days.Where(day => day.CalendarDayTypeID.HasValue && types.ContainsKey(day.CalendarDayTypeID.Value)))
                day.CalendarDayType = types[day.CalendarDayTypeID.Value];
            return days.ToList();
        }
    }
}
