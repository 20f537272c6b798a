using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The data service of CommunicationServerProcessLog records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICommunicationServerProcessLogProxyService
    {
        IList<CommunicationServerProcessLog> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CommunicationServerProcessLog GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CommunicationServerProcessLog entity);

        void Update(CommunicationServerProcessLog entity);

        void Delete(CommunicationServerProcessLog entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
