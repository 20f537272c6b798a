using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcessLog : EntityBase
    {
        public int CommunicationServerProcessID { get; set; }
    }
}
