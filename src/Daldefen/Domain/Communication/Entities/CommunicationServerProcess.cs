/*
 * One process of a communication server, linked to its server through CommunicationServerID. It
 * holds the process code, names, host address and flags, and has no behaviour of its own.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcess : EntityBase
    {
        public int CommunicationServerID { get; set; }
        public string ProcessCode { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string HostAddress { get; set; }
        public bool IsActive { get; set; }
        public bool Enable { get; set; }
        public byte State { get; set; }
    }
}
