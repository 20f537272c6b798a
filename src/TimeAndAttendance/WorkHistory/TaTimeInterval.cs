/*
 * A half-open time span value with set operations: intersection, overlap length and subtraction of
 * cut intervals. An interval whose End is at or before its Begin is empty and has zero length,
 * never a negative one. The public Subtract feeds each cut through the private single-cut overload
 * and splits every remaining piece, so its result can hold zero, one or many pieces.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A span of time [Begin, End).</summary>
    public struct TaTimeInterval
    {
        public TaTimeInterval(DateTime begin, DateTime end)
        {
            Begin = begin;
            End = end;
        }

        public DateTime Begin { get; }
        public DateTime End { get; }

        public TimeSpan Duration => End > Begin ? End - Begin : TimeSpan.Zero;

        public bool IsEmpty => End <= Begin;

        public bool Contains(DateTime time) => time >= Begin && time < End;

        public TaTimeInterval Intersect(TaTimeInterval other)
        {
            var begin = Begin > other.Begin ? Begin : other.Begin;
            var end = End < other.End ? End : other.End;
            // Clamping end to begin turns a disjoint pair into an empty interval rather than an
            // inverted one; for example, 8–10 against 11–12 gives 11–11, length zero.
            return new TaTimeInterval(begin, end < begin ? begin : end);
        }

        public TimeSpan Overlap(TaTimeInterval other) => Intersect(other).Duration;

        /// <summary>Total overlap of this interval with a set of intervals.</summary>
        public TimeSpan Overlap(IEnumerable<TaTimeInterval> others)
        {
            var sum = TimeSpan.Zero;
            foreach (var other in others)
                sum += Overlap(other);
            return sum;
        }

        /// <summary>What remains of this interval once the given intervals are cut out.</summary>
        public IEnumerable<TaTimeInterval> Subtract(IEnumerable<TaTimeInterval> cuts)
        {
            var pieces = new List<TaTimeInterval> { this };
            // Empty cuts must be skipped: 8–12 minus the inverted cut 10–9 would give 8–10 and
            // 9–12, which counts the 9–10 hour twice.
            foreach (var cut in cuts.Where(c => !c.IsEmpty))
            {
                // ToList evaluates each round at once, rather than building a chain of deferred
                // queries.
                pieces = pieces.SelectMany(p => p.Subtract(cut)).ToList();
            }
            return pieces;
        }

        private IEnumerable<TaTimeInterval> Subtract(TaTimeInterval cut)
        {
            // A cut that misses or only touches the piece leaves it whole; 8–12 minus 10–11 gives
            // 8–10 and 11–12, and minus 7–13 gives nothing.
            if (cut.End <= Begin || cut.Begin >= End)
            {
                yield return this;
                yield break;
            }
            if (cut.Begin > Begin)
                yield return new TaTimeInterval(Begin, cut.Begin);
            if (cut.End < End)
                yield return new TaTimeInterval(cut.End, End);
        }

        /// <summary>
        /// Only End's time of day is printed, so an interval that runs into the next day shows no
        /// second date.
        /// </summary>
        public override string ToString() => $"{Begin:yyyy-MM-dd HH:mm:ss}..{End:HH:mm:ss}";
    }
}
