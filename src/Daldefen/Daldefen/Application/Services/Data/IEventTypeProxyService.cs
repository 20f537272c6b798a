using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EventType records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEventTypeProxyService
    {
        IList<EventType> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EventType GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EventType entity);

        void Update(EventType entity);

        void Delete(EventType entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
