namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter
{
    /// <summary>
    /// The answer of a communication service: whether it answered, whether it reaches its main
    /// database, and what it reported about itself.
    /// </summary>
    public class CommunicationServiceConnectionStatus
    {
        public CommunicationServiceConnectionStatus(bool isAvailable, bool mainDatasourceConnectionEstablished, CommunicationServiceServerInfo serverInfo)
        {
            IsAvailable = isAvailable;
            MainDatasourceConnectionEstablished = mainDatasourceConnectionEstablished;
            ServerInfo = serverInfo;
        }

        public bool IsAvailable { get; }

        public bool MainDatasourceConnectionEstablished { get; }

        /// <summary>
        /// Null when the service did not answer.
        /// </summary>
        public CommunicationServiceServerInfo ServerInfo { get; }
    }
}
