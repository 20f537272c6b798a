namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A span between two events, of the attendance type the first one opens.</summary>
    public class TaSegment
    {
        public TaSegment(TaTimeInterval interval, TaAttendancePeriod type, TaEvent openingEvent)
        {
            Interval = interval;
            Type = type;
            OpeningEvent = openingEvent;
        }

        public TaTimeInterval Interval { get; }
        public TaAttendancePeriod Type { get; }
        public TaEvent OpeningEvent { get; }
    }
}
