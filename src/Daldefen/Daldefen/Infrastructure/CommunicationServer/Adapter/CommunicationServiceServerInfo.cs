namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter
{
    /// <summary>
    /// What a communication service reports about itself.
    /// </summary>
    public class CommunicationServiceServerInfo
    {
        public CommunicationServiceServerInfo(string datasourceUniqueID, string version)
        {
            DatasourceUniqueID = datasourceUniqueID;
            Version = version;
        }

        /// <summary>
        /// Identifies the database the service works on.
        /// </summary>
        public string DatasourceUniqueID { get; }

        public string Version { get; }
    }
}
