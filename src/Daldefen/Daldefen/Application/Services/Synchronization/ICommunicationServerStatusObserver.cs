/*
 * Receives each new, changed or removed server status from the communication server status
 * notifier, one call at a time.
 */
using Dratara.Domain.Communication.Entities;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public interface ICommunicationServerStatusObserver
    {
        void Update(CommunicationServerStatus communicationServiceStatus);
    }
}
