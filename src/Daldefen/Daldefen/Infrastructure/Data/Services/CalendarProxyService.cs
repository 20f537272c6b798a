using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// Calendars; a calendar covers NumberOfYears years from its Year. A calendar read by its ID
    /// comes with its days and its years; a calendar added with days (a copy) stores them too, an updated one its new days,
    /// and a deleted one's days go with it; a calendar an (active) employee uses is not deleted.
    /// </summary>
    public class CalendarProxyService : DapperProxyService<Calendar>, ICalendarProxyService
    {
        public CalendarProxyService(string connectionString)
            : base(connectionString, "calendar")
        {
        }

        public override Calendar GetById(int id)
        {
            Calendar calendar = base.GetById(id);
            if (calendar != null)
            {
                calendar.CalendarDays = new CalendarDayProxyService(ConnectionString).GetByCalendarId(id);
                calendar.Years = Enumerable.Range(calendar.Year, Math.Max(calendar.NumberOfYears, 1)).Select(year => (short)year).ToList();
            }
            return calendar;
        }

        public override int Add(Calendar calendar)
        {
            int id = base.Add(calendar);
            CalendarDayProxyService days = new CalendarDayProxyService(ConnectionString);
            foreach (CalendarDay day in calendar.CalendarDays)
            {
                day.CalendarID = id;
                days.Add(day);
            }

            return id;
        }

        public override void Update(Calendar calendar)
        {
            base.Update(calendar);
            CalendarDayProxyService days = new CalendarDayProxyService(ConnectionString);
            foreach (CalendarDay day in calendar.CalendarDays.Where(day => day.ID == 0))
            {
                day.CalendarID = calendar.ID;
                days.Add(day);
            }
        }

        public override void Delete(Calendar entity, bool autoUnlink, bool ignoreConcurrency)
        {
            Execute("DELETE FROM \"employeecalendar\" WHERE calendarid = @id AND employeeid IN (SELECT id FROM \"employee\" WHERE deleted)"
                + " AND NOT EXISTS (SELECT 1 FROM \"employeecalendar\" c JOIN \"employee\" e ON e.id = c.employeeid WHERE c.calendarid = @id AND NOT e.deleted)", new { id = entity.ID }, null);
            base.Delete(entity, autoUnlink, ignoreConcurrency);
            using (NpgsqlConnection connection = OpenConnection())
                connection.Execute("DELETE FROM \"calendarday\" WHERE calendarid = @id", new { id = entity.ID });
        }

        public Calendar GetListItemById(int id)
        {
            return base.GetById(id);
        }

        public IList<Calendar> GetByYear(short year)
        {
            return Query("q.year <= @year AND @year < q.year + greatest(q.numberofyears, 1)", new { year }, "q.name");
        }
    }
}
