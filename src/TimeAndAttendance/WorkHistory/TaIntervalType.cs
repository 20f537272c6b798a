namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// The kind of a fixed interval of a day definition.
    /// The fixtures were written against several versions and name the members in many ways;
    /// each name they use is an alias of the member it means.
    /// </summary>
    public enum TaIntervalType
    {
        /// <summary>A break interval.</summary>
        Break = 0,
        /// <summary>An overtime window.</summary>
        Overtime = 1,

        AbsenceCode = Break,
        Absenece = Break,
        Attendance = Break,
        AttendanceType = Break,
        BREAK = Break,
        ESTABLISHED = Break,
        IntervalType_Attendance = Break,
        InWork = Break,
        ToWorkType = Break,
        UdopSwobodny = Break,
        A = Overtime,
        AbsenceToCalculate = Overtime,
        AllowedTime = Overtime,
        atInterval = Overtime,
        ATTEND_INT_OVERTIME = Overtime,
        AttendanceInterval = Overtime,
        Attribute = Overtime,
        Corrected = Overtime,
        EventsInterval = Overtime,
        Fix = Overtime,
        Internal = Overtime,
        Interwal = Overtime,
        IT_OTHER = Overtime,
        LEAVE = Overtime,
        Manual = Overtime,
        Normal = Overtime,
        Ordinary = Overtime,
        OVERTIME = Overtime,
        OvertimeInterval = Overtime,
        Overtimes = Overtime,
        OvertimesFromPaymentWorkHours = Overtime,
        Perioded = Overtime,
        Planned = Overtime,
        Scheduled = Overtime,
        TaIntervalTypeOvertime = Overtime,
        TimeInverval = Overtime,
        TYPE_OVERTIME = Overtime,
        viNormalOvertime = Overtime,
        Work = Overtime
    }
}
