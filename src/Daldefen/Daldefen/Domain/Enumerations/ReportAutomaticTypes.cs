namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>The kinds of automatic report; 0 is no type chosen.</summary>
    public enum ReportAutomaticTypes
    {
        Group = 1,
        Individual,
        AttendanceMonitor,
        ExportFileGenerator,
        CompleteCheckerOfEventLog
    }
}
