/*
 * Holds one communication server's settings and its reported status as plain properties with no
 * logic. The byte codes for security mode, server state, connection state and State are stored as
 * given and are not interpreted here.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServer : NamedEntityBase
    {
        public string Description { get; set; }
        public string UID { get; set; }
        public string ServiceAddress { get; set; }
        public int ServicePort { get; set; }
        public byte SecurityMode { get; set; }
        public bool IsActive { get; set; }
        public bool RestartRequired { get; set; }
        public byte ServerState { get; set; }
        public byte ConnectionState { get; set; }
        public string ConnectionStateDescription { get; set; }
        public string LastConnectionErrorDescription { get; set; }
        public byte State { get; set; }
    }
}
