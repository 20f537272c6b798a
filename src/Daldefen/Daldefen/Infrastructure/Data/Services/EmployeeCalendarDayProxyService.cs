/*
 * Reads an employee's calendar days in date order and attaches each day's CalendarDayType. The
 * types are looked up from all types loaded through CalendarDayTypeProxyService, once per call.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The employees' own calendar days (table "employeecalendarday"), each with its day type.
    /// </summary>
    public class EmployeeCalendarDayProxyService : DapperProxyService<EmployeeCalendarDay>, IEmployeeCalendarDayProxyService
    {
        public EmployeeCalendarDayProxyService(string connectionString)
            : base(connectionString, "employeecalendarday")
        {
        }

        public IList<EmployeeCalendarDay> GetByEmployeeId(int employeeId)
        {
            IList<EmployeeCalendarDay> days = Query("q.employeeid = @employeeId", new { employeeId }, "q.date");
            // All types are read once and keyed by ID. ToDictionary throws if two types share an
            // ID.
            Dictionary<int, CalendarDayType> types = new CalendarDayTypeProxyService(ConnectionString).GetAll().ToDictionary(type => type.ID);
            // Days with no type ID, or with an ID missing from the loaded types, keep their
            // CalendarDayType as read. For example, a day with type ID 3 gets the type whose ID is
            // 3.
            foreach (EmployeeCalendarDay day in days.Where(day => day.CalendarDayTypeID.HasValue && types.ContainsKey(day.CalendarDayTypeID.Value)))
                day.CalendarDayType = types[day.CalendarDayTypeID.Value];
            return days;
        }
    }
}
