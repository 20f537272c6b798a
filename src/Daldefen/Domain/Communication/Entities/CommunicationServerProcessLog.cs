/*
 * One log entry of a communication server process, linked through CommunicationServerProcessID,
 * with a timestamp, a byte type code and a message.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcessLog : EntityBase
    {
        public int CommunicationServerProcessID { get; set; }
        public DateTime Timestamp { get; set; }
        public byte Type { get; set; }
        public string Message { get; set; }
    }
}
