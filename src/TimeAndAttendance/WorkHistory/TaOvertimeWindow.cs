using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>An overtime level's window: a span of the clock, or the hours of work after which it starts.</summary>
    public class TaOvertimeWindow
    {
        public TaOvertimeWindow(string code, TaTimeInterval interval, TimeSpan hours)
        {
            Code = code;
            Interval = interval;
            Hours = hours;
        }

        public string Code { get; }
        public TaTimeInterval Interval { get; }
        public TimeSpan Hours { get; }
    }
}
