/*
 * One record of an operator's action: when it happened, which operator, which command on which
 * object, plus free-text details and the host name.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    public class OperatorActivityLog : EntityBase
    {
        public DateTime Timestamp { get; set; }
        public int OperatorID { get; set; }
        public Operator Operator { get; set; }
        /// <summary>
        /// CommandCode and ObjectCode are shorts, the same type as Command.Code and
        /// SystemObject.Code.
        /// </summary>
        public short CommandCode { get; set; }
        public short ObjectCode { get; set; }
        public int? ObjectID { get; set; }
        public string ObjectDescription { get; set; }
        public string Details { get; set; }
        public string Hostname { get; set; }
    }
}
