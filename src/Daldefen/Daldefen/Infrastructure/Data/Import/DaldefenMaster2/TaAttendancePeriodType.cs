namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    /// <summary>
    /// PeriodType of an attendance type in a DALDEFEN Master 2 database.
    /// </summary>
    public enum TaAttendancePeriodType : short
    {
        /// <summary>An attendance between two events (work, breaks, overtime).</summary>
        Range = 0,
        /// <summary>A whole-day absence, entered without events.</summary>
        Single = 1
    }
}
