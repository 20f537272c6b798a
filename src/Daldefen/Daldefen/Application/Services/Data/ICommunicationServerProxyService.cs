/*
 * Data operations for communication servers: two whole-list reads (GetAllListItems and GetAll),
 * lookup by ID, and add, update and delete, where Add returns the new ID and Delete takes
 * autoUnlink and ignoreConcurrency switches.
 */
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface ICommunicationServerProxyService
    {
        IList<CommunicationServer> GetAllListItems();

        IList<CommunicationServer> GetAll();

        CommunicationServer GetById(int id);

        /// <summary>Saves a new communication server and returns its ID.</summary>
        int Add(CommunicationServer communicationServer);

        void Update(CommunicationServer communicationServer);

        void Delete(CommunicationServer communicationServer, bool autoUnlink, bool ignoreConcurrency);
    }
}
