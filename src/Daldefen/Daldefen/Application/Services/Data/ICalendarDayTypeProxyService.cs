using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CalendarDayType records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICalendarDayTypeProxyService
    {
        IList<CalendarDayType> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CalendarDayType GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CalendarDayType entity);

        void Update(CalendarDayType entity);

        void Delete(CalendarDayType entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
