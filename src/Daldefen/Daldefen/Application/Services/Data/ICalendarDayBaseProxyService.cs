using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CalendarDayBase records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICalendarDayBaseProxyService
    {
        IList<CalendarDayBase> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CalendarDayBase GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CalendarDayBase entity);

        void Update(CalendarDayBase entity);

        void Delete(CalendarDayBase entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
