using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>Counts one work day from its events, schedule, absences and holidays.</summary>
    public class TaDayCalculator
    {
        private const int ExitEventCode = 16;

        private readonly TaWorkPeriod _period;
        private readonly TaWorkDay _workDay;
        private readonly TaCalendarWorkDayDef _dayDef;
        private readonly List<TaEvent> _events;
        private readonly TaDayResult _result;

        public TaDayCalculator(TaWorkPeriod period, TaWorkDay workDay, List<TaEvent> events)
        {
            _period = period;
            _workDay = workDay;
            _dayDef = workDay.DayDef;
            _events = events;
            _result = new TaDayResult(workDay);
        }

        public TaDayResult Calculate()
        {
            var segments = BuildSegments();
            var work = TaDayDefTimes.Work(_dayDef);

            foreach (var segment in segments.Where(s => s.Type.BeginEventCode != ExitEventCode))
            {
                _result.AddTime(segment.Type.Code, segment.Interval.Duration);
                _result.Time += segment.Interval.Duration;
            }

            foreach (var segment in segments.Where(s => s.Type.ToWorkTime))
            {
                var counted = segment.Interval.Overlap(work);
                _result.AddCalcTime(segment.Type.Code, counted);
                _result.CalcTime += counted;
            }

            var lastExit = _events.LastOrDefault(e => e.TaType.EventCode == ExitEventCode);
            if (lastExit != null)
                _result.LastExit = lastExit.EventDate;
            return _result;
        }

        /// <summary>
        /// Pairs the day's events: each event opens the attendance type whose BeginEventCode is
        /// its code, until the next event.
        /// </summary>
        private List<TaSegment> BuildSegments()
        {
            var segments = new List<TaSegment>();
            for (var i = 0; i + 1 < _events.Count; i++)
            {
                var type = AttendanceTypeOf(_events[i]);
                if (type == null)
                    continue;
                segments.Add(new TaSegment(new TaTimeInterval(Minute(_events[i].EventDate), Minute(_events[i + 1].EventDate)), type, _events[i]));
            }
            return segments;
        }

        private TaAttendancePeriod AttendanceTypeOf(TaEvent taEvent) =>
            _period.AttendanceTypes?.FirstOrDefault(t => t.BeginEventCode == taEvent.TaType.EventCode);

        private static DateTime Minute(DateTime time) => new DateTime(time.Ticks - time.Ticks % TimeSpan.TicksPerMinute);
    }
}
