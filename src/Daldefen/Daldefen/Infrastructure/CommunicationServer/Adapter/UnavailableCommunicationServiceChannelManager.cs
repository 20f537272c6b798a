// Stands in for the channels to the communication services (their servers can't be had here): no
// service answers, so each one is reported unavailable.
using System.Threading.Tasks;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Core;

namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter
{
    public class UnavailableCommunicationServiceChannelManager : ICommunicationServiceChannelManger
    {
        public Task<CommunicationServiceConnectionStatus> GetCommunicationServiceStatus(CommunicationServiceInfo communicationServiceInfo)
        {
            return Task.FromResult(new CommunicationServiceConnectionStatus(false, false, null));
        }
    }
}
