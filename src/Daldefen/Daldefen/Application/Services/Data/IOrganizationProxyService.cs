using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of Organization records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IOrganizationProxyService
    {
        IList<Organization> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        Organization GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(Organization entity);

        void Update(Organization entity);

        void Delete(Organization entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
