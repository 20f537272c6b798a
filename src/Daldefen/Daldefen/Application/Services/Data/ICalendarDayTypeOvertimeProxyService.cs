using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CalendarDayTypeOvertime records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICalendarDayTypeOvertimeProxyService
    {
        IList<CalendarDayTypeOvertime> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CalendarDayTypeOvertime GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CalendarDayTypeOvertime entity);

        void Update(CalendarDayTypeOvertime entity);

        void Delete(CalendarDayTypeOvertime entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
