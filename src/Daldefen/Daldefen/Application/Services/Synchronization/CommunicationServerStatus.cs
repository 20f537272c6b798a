/*
 * Pairs a server snapshot with the connection status the channel manager returned for it.
 * Observers receive this pair, and the notifier stores one per server ID.
 */
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public class CommunicationServerStatus
    {
        public CommunicationServerStatus(CommunicationServerData communicationServerData, CommunicationServiceConnectionStatus connectionStatus)
        {
            CommunicationServerData = communicationServerData;
            ConnectionStatus = connectionStatus;

        }


        public CommunicationServerData CommunicationServerData { get; }
        public CommunicationServiceConnectionStatus ConnectionStatus { get; }

        /// <summary>
        /// This depends only on availability, so a reachable server with a mismatched database or
        /// version still reads as online.
        /// </summary>
        public string ConnectionStateDescription => (ConnectionStatus.IsAvailable) ? 
            CommonLocalization.OnlineText
            : 
            CommonLocalization.OfflineText;


    }
}
