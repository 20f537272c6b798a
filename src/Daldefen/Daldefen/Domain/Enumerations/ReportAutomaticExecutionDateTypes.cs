namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>The days an automatic report runs on; 0 is none chosen.</summary>
    public enum ReportAutomaticExecutionDateTypes
    {
        EveryDay = 1,
        EveryMonday,
        FirstDayOfMonth
    }
}
