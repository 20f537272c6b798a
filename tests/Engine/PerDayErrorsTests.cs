/*
 * Runs the calculation engine on fixture T313 with one change applied to its work period, then
 * checks which per-day errors the resulting history holds for the fixture's day. Calculate builds
 * a fresh fixture on every call, so a change made by one test never reaches another.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;
using NUnit.Framework;

namespace Daldefen.Tests.Engine
{
    /// <summary>
    /// Per-day errors on 16 April 2021 of fixture T313: a day from 05:00 to 05:00 with an entry
    /// at 06:17 and an exit at 15:00.
    /// </summary>
    [TestFixture]
    public class PerDayErrorsTests : TestBase
    {
        private static readonly DateTime Day = new DateTime(2021, 4, 16);

        /// <summary>
        /// The change runs after InitializaData and before CalculateWorkResults, so it acts on the
        /// loaded data; the history is read from the engine afterwards.
        /// </summary>
        private ITaWorkHistory Calculate(Action<TaWorkPeriod> change)
        {
            var fixture = new T313_Nienormowany_IncompatibilitiesMissingEntryWhileFixedOvertime();
            fixture.InitializaData();
            change(fixture.WorkPeriod);
            CalculationEngine.CalculateWorkResults(fixture.WorkPeriod);
            return CalculationEngine.WorkHistory();
        }

        [Test]
        public void EntryWithoutExit_IsMissingExit()
        {
            // Removing every event with code 16 drops the exit and leaves the 06:17 entry
            // unpaired.
            var history = Calculate(p => p.EventsList.RemoveAll(e => e.TaType.EventCode == 16));

            Assert.IsTrue(HasError(history, Day, TaErrorCode.MissingExitEvent));
        }

        [Test]
        public void EntryBeforeTheDaysBounds_IsOutOfWorkTime()
        {
            // Moving the day's defined start to 08:00 puts the 06:17 entry before the day's
            // bounds.
            var history = Calculate(p => p.Employee.Calendar.CalendarDays.Single(d => d.WorkDayDate == Day).DayDefBegin = Day.AddHours(8));

            Assert.IsTrue(HasError(history, Day, TaErrorCode.OutOfWorkTimeEvents));
        }

        /// <summary>An exit, or a business exit with automatic closing (150), closes the day.</summary>
        [TestCase(16)]
        [TestCase(150)]
        public void ClosedDay_HasNoErrors(int closingCode)
        {
            // Only the last event's code is replaced, so the day ends with the closing code under
            // test.
            var history = Calculate(p => p.EventsList.Last().TaType.EventCode = closingCode);

            Assert.IsFalse(HasError(history, Day, TaErrorCode.MissingExitEvent));
            Assert.IsFalse(HasError(history, Day, TaErrorCode.OutOfWorkTimeEvents));
        }
    }
}
