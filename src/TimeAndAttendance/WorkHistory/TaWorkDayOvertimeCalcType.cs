namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A name under which the fixtures set TaCalendarWorkDayDef.OvertimeCalcType.</summary>
    public enum TaWorkDayOvertimeCalcType
    {
        None = 0
    }
}
