namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A span of counted time and the attendance type code it counts for.</summary>
    public class TaCountedTime
    {
        public TaCountedTime(string code, TaTimeInterval interval, bool isAbsence = false)
        {
            Code = code;
            Interval = interval;
            IsAbsence = isAbsence;
        }

        public string Code { get; }
        public TaTimeInterval Interval { get; }

        /// <summary>Counted for an absence, not for presence (no night or holiday time).</summary>
        public bool IsAbsence { get; }
    }
}
