namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A name under which the fixtures set TaCalendarWorkDayDef.OvertimeCalcType.</summary>
    public enum TaOvertimeCalcType
    {
        None = 0,
        DAY = 1,
        EntireAmount = 1,
        EndOfWorkingDay = 1,
        AfterWorkTime = 1,
        BeforeWorkTime = 0,
        NormativeTime = 1
    }
}
