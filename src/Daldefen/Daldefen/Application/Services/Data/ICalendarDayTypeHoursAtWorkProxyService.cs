using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CalendarDayTypeHoursAtWork records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICalendarDayTypeHoursAtWorkProxyService
    {
        IList<CalendarDayTypeHoursAtWork> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CalendarDayTypeHoursAtWork GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CalendarDayTypeHoursAtWork entity);

        void Update(CalendarDayTypeHoursAtWork entity);

        void Delete(CalendarDayTypeHoursAtWork entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
