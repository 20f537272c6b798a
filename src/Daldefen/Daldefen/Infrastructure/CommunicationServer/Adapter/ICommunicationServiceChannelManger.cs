using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Core;

namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter
{
    /// <summary>
    /// Opens channels to communication services asks them for their state, sends them
    /// commands and finds them on the network.
    /// </summary>
    public interface ICommunicationServiceChannelManger
    {
        Task<CommunicationServiceConnectionStatus> GetCommunicationServiceStatus(CommunicationServiceInfo communicationServiceInfo);

        Task<string> SendCommand(CommunicationServiceInfo communicationServiceInfo, string command);

        Task<IList<Tuple<string, int>>> DiscoverCommunicationServices(TimeSpan timeout);
    }
}
