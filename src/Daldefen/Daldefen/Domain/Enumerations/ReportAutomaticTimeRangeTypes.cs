namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum ReportAutomaticTimeRangeTypes
    {
        Fixed
    }
}
