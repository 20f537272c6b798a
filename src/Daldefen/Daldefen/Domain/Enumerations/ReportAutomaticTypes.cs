using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum ReportAutomaticTypes
    {
        Group,
        Individual,
        AttendanceMonitor,
        ExportFileGenerator,
        CompleteCheckerOfEventLog
    }
}
