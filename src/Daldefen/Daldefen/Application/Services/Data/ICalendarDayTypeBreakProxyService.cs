using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CalendarDayTypeBreak records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICalendarDayTypeBreakProxyService
    {
        IList<CalendarDayTypeBreak> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CalendarDayTypeBreak GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CalendarDayTypeBreak entity);

        void Update(CalendarDayTypeBreak entity);

        void Delete(CalendarDayTypeBreak entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
