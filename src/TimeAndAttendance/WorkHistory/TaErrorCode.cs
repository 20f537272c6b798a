namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A per-day error found while the events are assigned to the days.</summary>
    public enum TaErrorCode
    {
        OutOfWorkTimeEvents,
        MissingExitEvent
    }
}
