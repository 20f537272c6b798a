using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>Counts one work day from its events, schedule, absences and holidays.</summary>
    public class TaDayCalculator
    {
        private const int EntryEventCode = 0;
        private const int ExitEventCode = 16;
        private const int BusinessExitWithCloseEventCode = 150;
        private const int BusinessEntryWithOpenEventCode = 151;

        /// <summary>The predefined absence of a business trip (delegation), which counts as presence.</summary>
        private const string BusinessTripCode = "DE";

        private readonly TaWorkPeriod _period;
        private readonly TaWorkDay _workDay;
        private readonly TaCalendarWorkDayDef _dayDef;
        private List<TaEvent> _events;
        private readonly TaDayResult _result;
        private readonly TaTimeInterval _work;
        private readonly TimeSpan _shiftOffset;

        public TaDayCalculator(TaWorkPeriod period, TaWorkDay workDay, List<TaEvent> events)
        {
            _period = period;
            _workDay = workDay;
            _dayDef = workDay.DayDef;
            _events = WithoutShortExits(events, workDay.DayDef.TimeForExit);
            _result = new TaDayResult(workDay);
            _work = TaDayDefTimes.Work(_dayDef);
            if (TaDayDefTimes.IsManualShiftDay(_dayDef))
            {
                var entry = _events.FirstOrDefault(e => e.TaType.EventCode != ExitEventCode)?.EventDate ?? TaDayDefTimes.FirstManualShiftStart(_dayDef);
                _work = TaDayDefTimes.ManualShift(_dayDef, entry);
                _shiftOffset = _work.Begin - TaDayDefTimes.FirstManualShiftStart(_dayDef);
            }
            else if (TaDayDefTimes.IsShiftDay(_dayDef))
            {
                // Exits before the first entry close the previous day's shift.
                var firstEntry = _events.FindIndex(e => e.TaType.EventCode != ExitEventCode);
                _events = firstEntry < 0 ? new List<TaEvent>() : _events.Skip(firstEntry).ToList();
                var entry = _events.Count > 0 ? _events[0].EventDate : TaDayDefTimes.FirstShiftStart(_dayDef);
                _work = TaDayDefTimes.Shift(_dayDef, entry);
                _shiftOffset = _work.Begin - TaDayDefTimes.FirstShiftStart(_dayDef);
            }
        }

        /// <summary>An exit followed by another event within the day's TimeForExit minutes is no exit.</summary>
        private static List<TaEvent> WithoutShortExits(List<TaEvent> events, int timeForExit)
        {
            if (timeForExit <= 0)
                return events;
            return events
                .Where((e, i) => e.TaType.EventCode != ExitEventCode || i + 1 >= events.Count
                    || events[i + 1].EventDate - e.EventDate > TimeSpan.FromMinutes(timeForExit))
                .ToList();
        }

        /// <summary>All presence counts: a non-standard day or a day of shift work.</summary>
        private bool CountsAllPresence => IsNonStandard || TaDayDefTimes.IsShiftDay(_dayDef);

        public TaDayResult Calculate()
        {
            var segments = BuildSegments();
            CountPresence(segments);

            var counted = new List<TaCountedTime>();
            if (segments.Count > 0)
            {
                counted = CountWork(segments);
                counted = ApplyBreaks(counted);
                counted = WithoutHourlyAbsences(counted);
                counted = ApplyMaxConstraints(counted);
                counted = ApplyOvertimes(counted);
                counted = ApplyNightOvertime(counted);
            }
            counted.AddRange(HourlyAbsenceCredits());
            counted = ApplyAbsences(counted);

            foreach (var part in counted)
            {
                _result.AddCalcTime(part.Code, part.Interval.Duration);
            }
            foreach (var code in counted.Select(c => c.Code).Distinct().ToList())
            {
                if (_result.CalcTimeByCode.TryGetValue(code, out var time))
                    _result.CalcTime += time;
            }
            ApplyCalcTimePrecision();
            _result.Overtimes = TaOvertimeLevels.Codes.Aggregate(TimeSpan.Zero,
                (sum, code) => sum + (_result.CalcTimeByCode.TryGetValue(code, out var time) ? time : TimeSpan.Zero));

            var intervals = counted.Where(c => !c.IsAbsence).Select(c => c.Interval).ToList();
            _result.NightTime = _dayDef.NightTimeAlwaysZero ? TimeSpan.Zero : NightWindows().Aggregate(TimeSpan.Zero, (sum, w) => sum + w.Overlap(intervals));
            _result.SunAndHolidays = SunAndHolidayWindows().Aggregate(TimeSpan.Zero, (sum, w) => sum + w.Overlap(intervals));
            CountDelayAndEarlierExit(segments);
            if (IsMissingExit())
                _workDay.AddError(TaErrorCode.MissingExitEvent, "No exit closes the day's work");
            return _result;
        }

        /// <summary>
        /// Whether the day's work is left open: its last event opens work (an entry, or a type
        /// counted to work time) and no exit follows. A business exit with automatic closing
        /// closes the day itself, and a type not counted to work time runs to the end of work.
        /// </summary>
        private bool IsMissingExit()
        {
            var open = false;
            foreach (var taEvent in _events)
            {
                var code = taEvent.TaType.EventCode;
                if (code == BusinessExitWithCloseEventCode)
                    return false;
                var type = AttendanceTypeOf(taEvent);
                if (code == EntryEventCode || code == ExitEventCode || type != null)
                    open = code == EntryEventCode || (code != ExitEventCode && type.ToWorkTime);
            }
            return open;
        }

        /// <summary>
        /// Pairs the day's events: each event opens the attendance type whose BeginEventCode is
        /// its code, until the next event. Times are whole minutes within the day's bounds; the
        /// first entry and the last exit are rounded as the day definition says.
        /// </summary>
        private List<TaSegment> BuildSegments()
        {
            var segments = new List<TaSegment>();
            var times = _events.Select(e => Clip(Minute(e.EventDate))).ToList();
            var firstEntry = _events.FindIndex(e => e.TaType.EventCode == EntryEventCode);
            var lastExit = _events.FindLastIndex(e => e.TaType.EventCode == ExitEventCode);
            var rounded = times.ToList();
            if (firstEntry >= 0 && _dayDef.BeginWorkPrecisionEnabled)
                rounded[firstEntry] = TaRounding.Entry(times[firstEntry], _dayDef.BeginWorkPrecision, _dayDef.BeginWorkMargin, false);
            if (lastExit >= 0 && _dayDef.EndWorkPrecisionEnabled)
                rounded[lastExit] = TaRounding.Exit(times[lastExit], _dayDef.EndWorkPrecision, _dayDef.EndWorkMargin, false);
            // Rounding that would leave no time between the entry and the exit is not applied.
            if (firstEntry < 0 || lastExit < firstEntry || rounded[firstEntry] < rounded[lastExit])
                times = rounded;

            // Nothing counts before the rounded first entry or after the rounded last exit.
            var from = firstEntry == 0 ? times[firstEntry] : DateTime.MinValue;
            var until = lastExit >= 0 && lastExit == _events.Count - 1 ? times[lastExit] : DateTime.MaxValue;
            for (var i = 0; i < times.Count; i++)
            {
                if (times[i] < from)
                    times[i] = from;
                if (times[i] > until)
                    times[i] = until;
            }

            for (var i = 0; i < _events.Count; i++)
            {
                var type = AttendanceTypeOf(_events[i]);
                if (type == null || _events[i].TaType.EventCode == ExitEventCode)
                    continue;
                if (_events[i].TaType.EventCode == BusinessExitWithCloseEventCode)
                {
                    // A business exit with automatic closing ends the day at the end of work;
                    // without fixed hours, once the norm is complete.
                    var close = times[i] > _work.End ? times[i] : _work.End;
                    if (CountsAllPresence && _dayDef.WorkHoursNorm > TimeSpan.Zero)
                    {
                        var worked = segments.Where(g => g.Type.ToWorkTime).Aggregate(TimeSpan.Zero, (sum, g) => sum + g.Interval.Duration);
                        close = worked < _dayDef.WorkHoursNorm ? times[i] + (_dayDef.WorkHoursNorm - worked) : times[i];
                    }
                    segments.Add(new TaSegment(new TaTimeInterval(times[i], close), type, _events[i]));
                    break;
                }
                if (_events[i].TaType.EventCode == BusinessEntryWithOpenEventCode)
                {
                    // A business entry with automatic opening: the business trip ran from the
                    // start of work (or the entry runs to it), the work goes on from the entry.
                    var open = _work.Begin;
                    if (CountsAllPresence)
                    {
                        // Without fixed hours the trip makes up what the stay after it lacks of the norm.
                        var stay = (lastExit > i ? times[lastExit] : times[i]) - times[i];
                        open = stay < _dayDef.WorkHoursNorm ? times[i] - (_dayDef.WorkHoursNorm - stay) : times[i];
                    }
                    var next = i + 1 < _events.Count ? times[i + 1] : _work.End;
                    if (open < times[i] && i == 0)
                        segments.Add(new TaSegment(new TaTimeInterval(open, times[i]), type, _events[i]));
                    else if (open > times[i])
                        segments.Add(new TaSegment(new TaTimeInterval(times[i], open < next ? open : next), type, _events[i]));
                    type = EntryType ?? type;
                    times[i] = open > times[i] ? open : times[i];
                }
                if (i + 1 < _events.Count)
                    segments.Add(new TaSegment(new TaTimeInterval(times[i], times[i + 1]), type, _events[i]));
                else if (!type.ToWorkTime && times[i] < _work.End)
                    segments.Add(new TaSegment(new TaTimeInterval(times[i], _work.End), type, _events[i]));
                else if (type.ToWorkTime && lastExit < 0 && _dayDef.EndWorkPrecisionEnabled)
                {
                    // A last swipe that no exit follows ends the day, with the exit's margin.
                    var end = TaRounding.Exit(times[i], _dayDef.EndWorkPrecision, _dayDef.EndWorkMargin, true);
                    segments.Add(new TaSegment(new TaTimeInterval(times[i], end), type, _events[i]));
                }
            }
            return MoveEvents(segments);
        }

        /// <summary>
        /// Moved events: the first entry and the last exit may be moved by the day's times, the
        /// span between the event and its moved time counting as the day's chosen type.
        /// </summary>
        private List<TaSegment> MoveEvents(List<TaSegment> segments)
        {
            if (segments.Count == 0)
                return segments;
            var first = segments[0];
            var entryType = _dayDef.MoveEntryAttendancePeriod;
            if (_dayDef.MoveEntry && entryType != null && _dayDef.MoveEntryTime != TimeSpan.Zero && first.OpeningEvent.TaType.EventCode == EntryEventCode)
            {
                var moved = first.Interval.Begin + _dayDef.MoveEntryTime;
                if (moved < first.Interval.Begin)
                {
                    segments.Insert(0, new TaSegment(new TaTimeInterval(moved, first.Interval.Begin), entryType, first.OpeningEvent));
                }
                else
                {
                    var split = moved < first.Interval.End ? moved : first.Interval.End;
                    segments[0] = new TaSegment(new TaTimeInterval(first.Interval.Begin, split), entryType, first.OpeningEvent);
                    segments.Insert(1, new TaSegment(new TaTimeInterval(split, first.Interval.End), first.Type, first.OpeningEvent));
                }
            }

            var last = segments[segments.Count - 1];
            var exitType = _dayDef.MoveExitAttendancePeriod;
            var exitIndex = _events.IndexOf(last.OpeningEvent) + 1;
            if (_dayDef.MoveExit && exitType != null && _dayDef.MoveExitTime != TimeSpan.Zero && last.Type.ToWorkTime
                && exitIndex > 0 && exitIndex < _events.Count && _events[exitIndex].TaType.EventCode == ExitEventCode)
            {
                var moved = last.Interval.End + _dayDef.MoveExitTime;
                if (moved > last.Interval.End)
                {
                    segments.Add(new TaSegment(new TaTimeInterval(last.Interval.End, moved), exitType, _events[exitIndex]));
                }
                else
                {
                    var split = moved > last.Interval.Begin ? moved : last.Interval.Begin;
                    segments[segments.Count - 1] = new TaSegment(new TaTimeInterval(last.Interval.Begin, split), last.Type, last.OpeningEvent);
                    segments.Add(new TaSegment(new TaTimeInterval(split, last.Interval.End), exitType, _events[exitIndex]));
                }
            }
            return segments;
        }

        /// <summary>
        /// Presence: each type's time as the events give it, and the span from the first event
        /// to the last exit (or the automatic closing), with the margins of tolerance.
        /// </summary>
        private void CountPresence(List<TaSegment> segments)
        {
            if (segments.Count == 0)
                return;
            foreach (var segment in segments)
            {
                _result.AddTime(segment.Type.Code, segment.Interval.Duration);
            }

            var first = segments[0];
            var begin = Minute(_events[0].EventDate);
            if (_events[0].TaType.EventCode == BusinessEntryWithOpenEventCode && first.Interval.Begin < begin)
                begin = first.Interval.Begin;
            if (_events[0].TaType.EventCode == EntryEventCode && _dayDef.BeginWorkPrecisionEnabled)
                begin = TaRounding.Entry(begin, _dayDef.BeginWorkPrecision, _dayDef.BeginWorkMargin, true);
            var last = segments[segments.Count - 1];
            var end = last.Interval.End;
            var lastExit = _events.LastOrDefault(e => e.TaType.EventCode == ExitEventCode);
            if (lastExit != null && last.OpeningEvent.TaType.EventCode != BusinessExitWithCloseEventCode && lastExit.EventDate > last.OpeningEvent.EventDate)
            {
                end = Minute(lastExit.EventDate);
                if (_dayDef.EndWorkPrecisionEnabled)
                    end = TaRounding.Exit(end, _dayDef.EndWorkPrecision, _dayDef.EndWorkMargin, true);
                _result.LastExit = lastExit.EventDate;
            }
            var paidBreakAtExit = PaidBreaks().FirstOrDefault(b => end >= b.Begin && end < b.End);
            if (!paidBreakAtExit.IsEmpty)
                end = paidBreakAtExit.End;
            if (first.Interval.Begin < begin)
                begin = first.Interval.Begin;
            if (last.Interval.End > end && _dayDef.MoveExit && last.Type == _dayDef.MoveExitAttendancePeriod)
                end = last.Interval.End;
            var absenceAtEntry = HourlyAbsenceAt(begin);
            if (absenceAtEntry != null && absenceAtEntry.Value.Begin < begin)
                begin = absenceAtEntry.Value.Begin;
            var absenceAtExit = HourlyAbsenceAt(end);
            if (absenceAtExit != null && absenceAtExit.Value.End > end)
                end = absenceAtExit.Value.End;
            _result.Time = new TaTimeInterval(Clip(begin), Clip(end)).Duration;
        }

        /// <summary>
        /// The work time of the events within the hours that count: the scheduled work, widened
        /// by the earlier entry and later exit times and by the overtime spans.
        /// </summary>
        private List<TaCountedTime> CountWork(List<TaSegment> segments)
        {
            var countable = new List<TaTimeInterval> { CountableWork() };
            if (_dayDef.OvertimeCalcType.Value != 1 || !ThresholdOvertimes().Any(t => t.Code != null))
                countable.AddRange(ClockOvertimeWindows().Select(w => w.Interval));
            var counted = new List<TaCountedTime>();
            foreach (var segment in segments.Where(s => s.Type.ToWorkTime && !TaOvertimeLevels.IsLevel(s.Type.Code)))
            {
                foreach (var piece in Union(countable).Select(c => segment.Interval.Intersect(c)).Where(p => !p.IsEmpty))
                {
                    counted.Add(new TaCountedTime(segment.Type.Code, piece));
                }
            }
            return counted;
        }

        private TaTimeInterval CountableWork()
        {
            if (TaDayDefTimes.IsManualShiftDay(_dayDef))
                return new TaTimeInterval(_work.Begin, ClipEnd);
            if (CountsAllPresence)
                return new TaTimeInterval(_workDay.Bounds.Begin, _workDay.Bounds.End + _work.Duration);
            var begin = TaDayDefTimes.IsSet(_dayDef.EarlierEntryTime) ? TaDayDefTimes.At(_dayDef, _dayDef.EarlierEntryTime) : _work.Begin;
            var end = TaDayDefTimes.IsSet(_dayDef.LaterExitTime) ? TaDayDefTimes.At(_dayDef, _dayDef.LaterExitTime) : _work.End;
            if (begin > _work.Begin)
                begin = _work.Begin;
            if (end <= _work.Begin)
                end = end.AddDays(1);
            if (end < _work.End)
                end = _work.End;
            return new TaTimeInterval(begin, end);
        }

        /// <summary>
        /// Fixed breaks: a paid break is counted as its own type for its whole length, an unpaid
        /// one is not counted; either way its time is taken out of the work around it.
        /// </summary>
        private List<TaCountedTime> ApplyBreaks(List<TaCountedTime> counted)
        {
            var breaks = (_dayDef.Breaks ?? new List<TaAttendanceInterval>())
                .Where(b => b.AttendanceType != null)
                .Select(b => new { b.AttendanceType, Interval = InWorkDay(b) })
                .ToList();
            if (breaks.Count == 0 || counted.Count == 0)
                return counted;
            var result = counted.SelectMany(c => c.Interval.Subtract(breaks.Select(b => b.Interval)).Select(i => new TaCountedTime(c.Code, i))).ToList();
            var firstCounted = counted.Min(c => c.Interval.Begin);
            foreach (var paidBreak in breaks.Where(b => b.AttendanceType.ToWorkTime))
            {
                var credited = paidBreak.Interval.Intersect(_work).Intersect(new TaTimeInterval(firstCounted, DateTime.MaxValue));
                if (!credited.IsEmpty)
                    result.Add(new TaCountedTime(paidBreak.AttendanceType.Code, credited));
            }
            return result;
        }

        private IEnumerable<TaTimeInterval> PaidBreaks() =>
            (_dayDef.Breaks ?? new List<TaAttendanceInterval>())
                .Where(b => b.AttendanceType != null && b.AttendanceType.ToWorkTime)
                .Select(InWorkDay);

        /// <summary>
        /// Overtime. An interval whose end equals its begin gives the hours of work after which
        /// its level starts. Counted by the day (OvertimeCalcType 0), an interval with an end
        /// after its begin is a span of the clock that takes any work in it. Counted beyond the
        /// norm (1), such a span takes the work outside the scheduled hours, and also gives the
        /// hours after which its level starts, once the day's work reaches its end hours.
        /// </summary>
        private List<TaCountedTime> ApplyOvertimes(List<TaCountedTime> counted)
        {
            var windows = ClockOvertimeWindows();
            if (_dayDef.OvertimeCalcType.Value == 1)
            {
                var carved = Carve(counted, windows, true);
                var spansUsed = windows
                    .Where(w => counted.Any(c => c.Interval.Overlap(w.Interval.Subtract(new[] { _work })) > TimeSpan.Zero))
                    .Select(w => w.Code)
                    .ToList();
                var levels = HoursLevels(carved.Aggregate(TimeSpan.Zero, (sum, c) => sum + c.Interval.Duration), spansUsed);
                return levels.Count > 0 ? ApplyThresholds(carved, levels) : carved;
            }
            var thresholds = ThresholdOvertimes();
            var result = Carve(counted, windows, false);
            return thresholds.Count > 0 ? ApplyThresholds(result, thresholds) : result;
        }

        /// <summary>
        /// The levels by hours of work, counted beyond the norm: an interval whose end equals its
        /// begin starts at its begin hours; one that ends later (and took no work as a span of
        /// the clock) starts there too once the day's work reaches its end hours, and then wins
        /// over the other. A level not counted to work time takes its hours out of the counted time.
        /// </summary>
        private List<TaOvertimeWindow> HoursLevels(TimeSpan worked, List<string> spansUsed)
        {
            var intervals = (_dayDef.Overtimes ?? new List<TaAttendanceInterval>())
                .Where(o => o.AttendanceType != null && (IsThreshold(o) || !spansUsed.Contains(o.AttendanceType.Code)))
                .ToList();
            return intervals
                .Select((o, index) => new
                {
                    Interval = o,
                    Rank = IsThreshold(o) ? 1 : 0,
                    Index = index,
                    Active = IsThreshold(o) || (o.EndInterval.TimeOfDay > o.BeginInterval.TimeOfDay && worked >= o.EndInterval.TimeOfDay)
                })
                .Where(c => c.Active)
                .GroupBy(c => c.Interval.BeginInterval.TimeOfDay)
                .Select(g => g.OrderBy(c => c.Rank).ThenBy(c => c.Index).First().Interval)
                .Select(o => new TaOvertimeWindow(o.AttendanceType.ToWorkTime ? o.AttendanceType.Code : null, default(TaTimeInterval), o.BeginInterval.TimeOfDay))
                .OrderBy(o => o.Hours)
                .ToList();
        }

        /// <summary>Overtime within the night hours counts as the day's night overtime level, when it has one.</summary>
        private List<TaCountedTime> ApplyNightOvertime(List<TaCountedTime> counted)
        {
            var nightLevel = _dayDef.NightTimeOvertime;
            if (nightLevel == null || !nightLevel.ToWorkTime || _dayDef.NightTimeAlwaysZero)
                return counted;
            var nights = NightWindows().ToList();
            var result = new List<TaCountedTime>();
            foreach (var part in counted)
            {
                if (!TaOvertimeLevels.IsLevel(part.Code))
                {
                    result.Add(part);
                    continue;
                }
                result.AddRange(part.Interval.Subtract(nights).Select(i => new TaCountedTime(part.Code, i)));
                result.AddRange(nights.Select(n => part.Interval.Intersect(n)).Where(i => !i.IsEmpty).Select(i => new TaCountedTime(nightLevel.Code, i)));
            }
            return result;
        }

        /// <summary>The work within overtime spans (or only their part outside the scheduled hours) counts as their levels.</summary>
        private List<TaCountedTime> Carve(List<TaCountedTime> counted, List<TaOvertimeWindow> windows, bool outsideWorkOnly)
        {
            var result = counted;
            foreach (var window in windows)
            {
                var cuts = outsideWorkOnly ? window.Interval.Subtract(new[] { _work }).ToList() : new List<TaTimeInterval> { window.Interval };
                var carved = new List<TaCountedTime>();
                foreach (var part in result)
                {
                    if (TaOvertimeLevels.IsLevel(part.Code) || IsPaidBreak(part.Code))
                    {
                        carved.Add(part);
                        continue;
                    }
                    carved.AddRange(part.Interval.Subtract(cuts).Select(rest => new TaCountedTime(part.Code, rest)));
                    carved.AddRange(cuts.Select(cut => part.Interval.Intersect(cut)).Where(o => !o.IsEmpty).Select(o => new TaCountedTime(window.Code, o)));
                }
                result = carved;
            }
            return result;
        }

        /// <summary>Walks the day's work in time order: once the hours worked reach a level's hours, the work counts as that level.</summary>
        private List<TaCountedTime> ApplyThresholds(List<TaCountedTime> counted, List<TaOvertimeWindow> thresholds)
        {
            var worked = TimeSpan.Zero;
            var withLevels = new List<TaCountedTime>();
            foreach (var part in counted.OrderBy(p => p.Interval.Begin))
            {
                if (TaOvertimeLevels.IsLevel(part.Code))
                {
                    withLevels.Add(part);
                    continue;
                }
                var begin = part.Interval.Begin;
                while (begin < part.Interval.End)
                {
                    var level = thresholds.LastOrDefault(t => t.Hours <= worked);
                    var next = thresholds.FirstOrDefault(t => t.Hours > worked);
                    var end = part.Interval.End;
                    if (next != null && begin + (next.Hours - worked) < end)
                        end = begin + (next.Hours - worked);
                    if (level == null || level.Code != null)
                        withLevels.Add(new TaCountedTime(level?.Code ?? part.Code, new TaTimeInterval(begin, end)));
                    worked += end - begin;
                    begin = end;
                }
            }
            return withLevels;
        }

        private bool IsPaidBreak(string code) =>
            (_dayDef.Breaks ?? new List<TaAttendanceInterval>()).Any(b => b.AttendanceType?.Code == code);

        /// <summary>Whether an overtime interval gives the hours after which its level starts: its end equals its begin.</summary>
        private static bool IsThreshold(TaAttendanceInterval interval) =>
            interval.EndInterval.TimeOfDay == interval.BeginInterval.TimeOfDay;

        private List<TaOvertimeWindow> ClockOvertimeWindows() =>
            OvertimeIntervals()
                .Where(o => !IsThreshold(o))
                .SelectMany(o => Placements(o).Select(p => new TaOvertimeWindow(o.AttendanceType.Code, p, TimeSpan.Zero)))
                .ToList();

        /// <summary>
        /// The hours thresholds; of two at the same hours the one counted to work time wins. A
        /// level not counted to work time takes its hours out of the counted time.
        /// </summary>
        private List<TaOvertimeWindow> ThresholdOvertimes() =>
            (_dayDef.Overtimes ?? new List<TaAttendanceInterval>())
                .Where(o => o.AttendanceType != null && IsThreshold(o))
                .GroupBy(o => o.BeginInterval.TimeOfDay)
                .Select(g => g.OrderBy(o => o.AttendanceType.ToWorkTime ? 0 : 1).First())
                .Select(o => new TaOvertimeWindow(o.AttendanceType.ToWorkTime ? o.AttendanceType.Code : null, default(TaTimeInterval), o.BeginInterval.TimeOfDay))
                .OrderBy(o => o.Hours)
                .ToList();

        /// <summary>The day's overtime intervals whose level counts to work time.</summary>
        private IEnumerable<TaAttendanceInterval> OvertimeIntervals() =>
            (_dayDef.Overtimes ?? new List<TaAttendanceInterval>()).Where(o => o.AttendanceType != null && o.AttendanceType.ToWorkTime);

        /// <summary>Where an interval of the day definition lies: on a shift day, on each date where it meets the day's shifts.</summary>
        private IEnumerable<TaTimeInterval> Placements(TaAttendanceInterval interval)
        {
            if (!TaDayDefTimes.IsShiftDay(_dayDef))
            {
                yield return InWorkDay(interval);
                yield break;
            }
            var reach = new TaTimeInterval(_workDay.Bounds.Begin, _workDay.Bounds.End + _work.Duration);
            for (var offset = -1; offset <= 1; offset++)
            {
                var begin = _workDay.StartDateTime.AddDays(offset) + interval.BeginInterval.TimeOfDay;
                var end = _workDay.StartDateTime.AddDays(offset) + interval.EndInterval.TimeOfDay;
                if (end <= begin)
                    end = end.AddDays(1);
                var placed = new TaTimeInterval(begin, end);
                if (!placed.Intersect(reach).IsEmpty)
                    yield return placed;
            }
        }

        /// <summary>A normative maximum with Trim caps the counted time of its type.</summary>
        private List<TaCountedTime> ApplyMaxConstraints(List<TaCountedTime> counted)
        {
            foreach (var constraint in (_dayDef.ListNormativeMaxConstraints ?? new List<TaConstraint>()).Where(c => c.Trim && c.AttendancePeriod != null))
            {
                var left = constraint.TimeValue;
                var capped = new List<TaCountedTime>();
                foreach (var part in counted.OrderBy(c => c.Interval.Begin))
                {
                    if (part.Code != constraint.AttendancePeriod.Code)
                    {
                        capped.Add(part);
                        continue;
                    }
                    var kept = part.Interval.Duration < left ? part.Interval.Duration : left;
                    left -= kept;
                    if (kept > TimeSpan.Zero)
                        capped.Add(new TaCountedTime(part.Code, new TaTimeInterval(part.Interval.Begin, part.Interval.Begin + kept)));
                }
                counted = capped;
            }
            return counted;
        }

        private List<TaAbsenceHourly> HourlyAbsences() =>
            (_period.HourlyAbsences ?? new List<TaAbsenceHourly>())
                .Where(a => a.AttendanceType != null && a.Day.Date == _workDay.StartDateTime && a.EndDate > a.StartDate)
                .ToList();

        /// <summary>Work during an hourly absence does not count as work.</summary>
        private List<TaCountedTime> WithoutHourlyAbsences(List<TaCountedTime> counted)
        {
            var absences = HourlyAbsences().Select(a => new TaTimeInterval(a.StartDate, a.EndDate)).ToList();
            if (absences.Count == 0)
                return counted;
            return counted.SelectMany(c => c.Interval.Subtract(absences).Select(i => new TaCountedTime(c.Code, i))).ToList();
        }

        /// <summary>An hourly absence counts its whole span as its own type when that type counts to work time.</summary>
        private IEnumerable<TaCountedTime> HourlyAbsenceCredits()
        {
            foreach (var absence in HourlyAbsences())
            {
                _result.AddTime(absence.AttendanceType.Code, absence.EndDate - absence.StartDate);
                if (absence.AttendanceType.ToWorkTime)
                    yield return new TaCountedTime(absence.AttendanceType.Code, new TaTimeInterval(absence.StartDate, absence.EndDate), true);
            }
        }

        /// <summary>The hourly absence that holds the given time, if any.</summary>
        private TaTimeInterval? HourlyAbsenceAt(DateTime time)
        {
            var absence = HourlyAbsences().FirstOrDefault(a => a.StartDate <= time && a.EndDate >= time);
            return absence == null ? (TaTimeInterval?)null : new TaTimeInterval(absence.StartDate, absence.EndDate);
        }

        /// <summary>A whole-day absence replaces the day's work: a paid one counts the norm.</summary>
        private List<TaCountedTime> ApplyAbsences(List<TaCountedTime> counted)
        {
            var absence = (_period.Absences ?? new List<TaAbsence>())
                .FirstOrDefault(a => a.AbsenceDate.Date == _workDay.StartDateTime && a.AttendanceType != null);
            if (absence == null)
                return counted;
            var result = new List<TaCountedTime>();
            if (absence.AttendanceType.ToWorkTime && _dayDef.WorkHoursNorm > TimeSpan.Zero)
                result.Add(new TaCountedTime(absence.AttendanceType.Code, new TaTimeInterval(_work.Begin, _work.Begin + AbsenceCredit()), true));
            if (absence.AttendanceType.PredefinedCode == BusinessTripCode && _result.Time == TimeSpan.Zero)
                _result.Time = result.Aggregate(TimeSpan.Zero, (sum, c) => sum + c.Interval.Duration);
            return result;
        }

        /// <summary>What an absence day counts: the scheduled work without its unpaid breaks (the norm on a non-standard day).</summary>
        private TimeSpan AbsenceCredit()
        {
            if (IsNonStandard)
                return _dayDef.WorkHoursNorm;
            var unpaidBreaks = (_dayDef.Breaks ?? new List<TaAttendanceInterval>())
                .Where(b => b.AttendanceType != null && !b.AttendanceType.ToWorkTime)
                .Aggregate(TimeSpan.Zero, (sum, b) => sum + InWorkDay(b).Overlap(_work));
            return _work.Duration - unpaidBreaks;
        }

        private void ApplyCalcTimePrecision()
        {
            if (!_dayDef.CalcTimePrecisionEnabled)
                return;
            var rounded = TaRounding.Duration(_result.CalcTime, _dayDef.CalcTimePrecision, _dayDef.CalcTimeMargin);
            var cut = _result.CalcTime - rounded;
            _result.CalcTime = rounded;
            var workCode = EntryType?.Code;
            if (workCode != null && _result.CalcTimeByCode.TryGetValue(workCode, out var work))
                _result.CalcTimeByCode[workCode] = work - cut;
        }

        /// <summary>
        /// A delay is an entry after the day's DelayAfterTime, an earlier exit a last exit before
        /// its EarlierExitBeforeTime; a day without these times has neither.
        /// </summary>
        private void CountDelayAndEarlierExit(List<TaSegment> segments)
        {
            if (segments.Count == 0 || _dayDef.WorkDayType != TaWorkDayType.WorkDay)
                return;
            if (TaDayDefTimes.IsSet(_dayDef.DelayAfterTime))
            {
                var delayAfter = TaDayDefTimes.At(_dayDef, _dayDef.DelayAfterTime) + _shiftOffset;
                var entry = segments[0].OpeningEvent.TaType.EventCode == BusinessEntryWithOpenEventCode
                    ? segments[0].Interval.Begin
                    : Minute(segments[0].OpeningEvent.EventDate);
                var absenceAtEntry = HourlyAbsenceAt(entry);
                if (absenceAtEntry != null && absenceAtEntry.Value.Begin <= delayAfter)
                    entry = delayAfter;
                if (entry > delayAfter && entry < _work.End)
                    _result.Delay = entry - delayAfter;
            }
            var lastWork = segments.LastOrDefault(s => s.Type.ToWorkTime);
            var leavingIndex = lastWork == null ? -1 : _events.IndexOf(lastWork.OpeningEvent) + 1;
            if (leavingIndex <= 0 || leavingIndex >= _events.Count)
                return;
            var leaving = _events[leavingIndex];
            var leaves = leaving.TaType.EventCode == ExitEventCode || AttendanceTypeOf(leaving)?.ToWorkTime == false;
            if (!leaves || _events[0].TaType.EventCode == BusinessEntryWithOpenEventCode)
                return;
            var exit = Clip(Minute(leaving.EventDate));
            if (TaDayDefTimes.IsSet(_dayDef.EarlierExitBeforeTime))
            {
                var exitBefore = TaDayDefTimes.At(_dayDef, _dayDef.EarlierExitBeforeTime) + _shiftOffset;
                if (exitBefore < _work.Begin)
                    exitBefore = exitBefore.AddDays(1);
                var paidBreakAtExit = PaidBreaks().FirstOrDefault(b => exit >= b.Begin && exit < b.End);
                if (!paidBreakAtExit.IsEmpty)
                    exit = paidBreakAtExit.End;
                var absenceAtExit = HourlyAbsenceAt(exit);
                if (absenceAtExit != null && absenceAtExit.Value.End >= exitBefore)
                    exit = exitBefore;
                if (exit < exitBefore && exit > _work.Begin)
                    _result.EarlierExit = exitBefore - exit;
            }
        }

        /// <summary>A non-standard day: its work hours span the whole day, so no delays or earlier exits.</summary>
        private bool IsNonStandard => _work.Duration >= TimeSpan.FromDays(1);

        private IEnumerable<TaTimeInterval> NightWindows()
        {
            if (!TaDayDefTimes.IsSet(_dayDef.NightTimeBegin) && !TaDayDefTimes.IsSet(_dayDef.NightTimeEnd))
                yield break;
            var begin = _dayDef.NightTimeBegin.TimeOfDay;
            var end = _dayDef.NightTimeEnd.TimeOfDay;
            if (begin == end)
                yield break;
            for (var day = _workDay.StartDateTime.AddDays(-1); day <= _workDay.StartDateTime.AddDays(1); day = day.AddDays(1))
            {
                yield return new TaTimeInterval(day + begin, end > begin ? day + end : day.AddDays(1) + end);
            }
        }

        /// <summary>The Sunday and holiday hours: from the start time of such a date to the end time (the next day if not later).</summary>
        private IEnumerable<TaTimeInterval> SunAndHolidayWindows()
        {
            if (!_dayDef.SundayAndHolidayEnabled)
                yield break;
            for (var day = _workDay.StartDateTime.AddDays(-1); day <= _workDay.StartDateTime.AddDays(1); day = day.AddDays(1))
            {
                var date = day;
                var isHoliday = (_period.Holidays ?? new List<TaHoliday>()).Any(h => h.HolidayDate.Date == date);
                if (day.DayOfWeek != DayOfWeek.Sunday && !isHoliday)
                    continue;
                var begin = day + _dayDef.SundayAndHolidayStartTime;
                var end = day + _dayDef.SundayAndHolidayEndTime;
                if (end <= begin)
                    end = end.AddDays(1);
                yield return new TaTimeInterval(begin, end);
            }
        }

        /// <summary>Places an interval of the day definition on the day, after the start of work if its hours are before it.</summary>
        private TaTimeInterval InWorkDay(TaAttendanceInterval interval)
        {
            var begin = _workDay.StartDateTime + interval.BeginInterval.TimeOfDay;
            var end = _workDay.StartDateTime + interval.EndInterval.TimeOfDay;
            if (begin < _workDay.Bounds.Begin && begin.AddDays(1) <= _workDay.Bounds.End)
                begin = begin.AddDays(1);
            while (end <= begin)
                end = end.AddDays(1);
            return new TaTimeInterval(begin, end);
        }

        private static IEnumerable<TaTimeInterval> Union(IEnumerable<TaTimeInterval> intervals)
        {
            TaTimeInterval? current = null;
            foreach (var interval in intervals.Where(i => !i.IsEmpty).OrderBy(i => i.Begin))
            {
                if (current == null)
                {
                    current = interval;
                }
                else if (interval.Begin <= current.Value.End)
                {
                    current = new TaTimeInterval(current.Value.Begin, interval.End > current.Value.End ? interval.End : current.Value.End);
                }
                else
                {
                    yield return current.Value;
                    current = interval;
                }
            }
            if (current != null)
                yield return current.Value;
        }

        /// <summary>The attendance type an entry opens: the work.</summary>
        private TaAttendancePeriod EntryType => _period.AttendanceTypes?.FirstOrDefault(t => t.BeginEventCode == EntryEventCode);

        private TaAttendancePeriod AttendanceTypeOf(TaEvent taEvent) =>
            _period.AttendanceTypes?.FirstOrDefault(t => t.BeginEventCode == taEvent.TaType.EventCode);

        /// <summary>Keeps a time within the day's bounds; a shift begun in the day may run a shift past them.</summary>
        private DateTime Clip(DateTime time)
        {
            if (time < _workDay.Bounds.Begin)
                return _workDay.Bounds.Begin;
            return time > ClipEnd ? ClipEnd : time;
        }

        private DateTime ClipEnd =>
            TaDayDefTimes.IsShiftDay(_dayDef) || TaDayDefTimes.IsManualShiftDay(_dayDef)
                ? (_workDay.Bounds.End > _work.End ? _workDay.Bounds.End : _work.End) + _work.Duration
                : _workDay.Bounds.End;

        private static DateTime Minute(DateTime time) => new DateTime(time.Ticks - time.Ticks % TimeSpan.TicksPerMinute);
    }
}
