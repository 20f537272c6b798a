using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcess : EntityBase
    {
        public int CommunicationServerID { get; set; }
        public string ProcessCode { get; set; }
        public string Name { get; set; }
        public byte State { get; set; }
    }
}
