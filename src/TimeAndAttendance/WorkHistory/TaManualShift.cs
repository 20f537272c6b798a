/*
 * Describes one numbered manual shift: its work start and end and an entry range, from
 * EntryRangeFrom to EntryRangeTo.
 */
using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaManualShift
    {
        public int Number { get; set; }
        public DateTime StartWork { get; set; }
        public DateTime EndWork { get; set; }
        public DateTime EntryRangeFrom { get; set; }
        public DateTime EntryRangeTo { get; set; }
    }
}
