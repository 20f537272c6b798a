using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The data service of CommunicationServerProcess records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICommunicationServerProcessProxyService
    {
        IList<CommunicationServerProcess> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CommunicationServerProcess GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CommunicationServerProcess entity);

        void Update(CommunicationServerProcess entity);

        void Delete(CommunicationServerProcess entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
