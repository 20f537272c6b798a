/*
 * Holds one attendance type as settable data with no logic. Its AttendanceType property is an
 * AdditionalsType, while TaAbsence has a property of the same name that holds a
 * TaAttendancePeriod.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// An attendance type: what an event opens (BeginEventCode) or what an absence is.
    /// </summary>
    public class TaAttendancePeriod
    {
        public int AttendanceTypeId { get; set; }
        public int BeginEventId { get; set; }
        public int Color { get; set; }
        /// <summary>
        /// Nullable, unlike BeginEventId, so a type with no opening event code can hold null.
        /// </summary>
        public int? BeginEventCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string PredefinedCode { get; set; }
        public TaAttendancePeriodType PeriodType { get; set; }
        public AdditionalsType AttendanceType { get; set; }
        public bool ToWorkTime { get; set; }
        public bool Holiday { get; set; }
        public bool ToLeaveAllowance { get; set; }
        public bool IsBreak { get; set; }
    }
}
