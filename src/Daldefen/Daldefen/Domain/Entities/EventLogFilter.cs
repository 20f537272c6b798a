/*
 * Stores a named event log filter: a time range type with an optional start and end, a result
 * limit, and the chosen employees, groups, terminals, event types and statuses as strings, plus
 * nullable added and deleted flags.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EventLogFilter : NamedEntityBase
    {
        public byte TimeRangeType { get; set; }
        public DateTime? TimeRangeStart { get; set; }
        public DateTime? TimeRangeEnd { get; set; }
        public int LimitResult { get; set; }
        public string Employees { get; set; }
        public string Groups { get; set; }
        public string Terminals { get; set; }
        public string EventTypes { get; set; }
        public string Statuses { get; set; }
        public bool? IsAdded { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
