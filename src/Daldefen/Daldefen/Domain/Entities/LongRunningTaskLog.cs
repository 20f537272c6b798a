/*
 * Logs one message from a long-running task with a timestamp, a byte type and an optional
 * automatic report ID.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class LongRunningTaskLog : EntityBase
    {
        public DateTime Timestamp { get; set; }
        public byte Type { get; set; }
        public string Message { get; set; }
        public int? ReportAutomaticID { get; set; }
    }
}
