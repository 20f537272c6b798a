/*
 * Describes one event type by id, numeric EventCode and name, with flags for non-standard input
 * and output and for predefined types.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaEventType
    {
        public int EventTypeId { get; set; }
        public int EventCode { get; set; }
        public string EventName { get; set; }
        public bool NonStandardInput { get; set; }
        public bool NonStandardOutput { get; set; }
        public bool Predefined { get; set; }
    }
}
