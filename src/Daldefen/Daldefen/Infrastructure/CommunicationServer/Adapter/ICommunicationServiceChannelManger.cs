using System.Threading.Tasks;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Core;

namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter
{
    /// <summary>
    /// Opens channels to communication services and asks them for their state.
    /// </summary>
    public interface ICommunicationServiceChannelManger
    {
        Task<CommunicationServiceConnectionStatus> GetCommunicationServiceStatus(CommunicationServiceInfo communicationServiceInfo);
    }
}
