namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>The period an automatic report covers, counted back from its run; 0 is none chosen.</summary>
    public enum ReportAutomaticTimeRangeTypes
    {
        /// <summary>The hours back before the run.</summary>
        Fixed = 1,
        PreviousDay,
        PreviousWeek,
        PreviousMonth,
        CurrentMonth
    }
}
