namespace Dratara.Daldefen.Domain.ImportAndExport
{
    /// <summary>Whether an attendance type of the imported data covers a range of time or a single moment.</summary>
    public enum TaAttendancePeriodType : short
    {
        Single = 0,
        Range = 1
    }
}
