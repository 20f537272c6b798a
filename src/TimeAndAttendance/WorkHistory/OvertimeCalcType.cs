namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A name under which the fixtures set TaCalendarWorkDayDef.OvertimeCalcType.</summary>
    public enum OvertimeCalcType
    {
        Day = 1,
        DistinceToOvertimes = 0
    }
}
