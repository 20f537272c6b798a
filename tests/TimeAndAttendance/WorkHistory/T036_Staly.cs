/*
 * Builds a fixed one-day scenario for the time-and-attendance calculation engine and checks the
 * totals it derives. SetupEmployee fills the instance fields with an employee whose calendar holds
 * one scheduled day, the attendance-type catalogue, two clock events and empty absence and holiday
 * lists. SetupTest then wraps those fields in a TaWorkPeriod stored in WorkPeriod. Every test runs
 * those two steps in that order, passes WorkPeriod to CalculationEngine.CalculateWorkResults, and
 * reads one figure back from CalculationEngine.WorkHistory(). The expected values follow from an
 * entry at 05:54:20 and an exit at 14:21:20 against a 06:00–14:00 schedule with an eight-hour
 * norm.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture state lives in instance fields that SetupEmployee overwrites on every call. Each
    /// test therefore starts from freshly built objects rather than from objects an earlier test
    /// left in the fields.
    /// </summary>
    [TestFixture]
    public class T036_Staly : TestBase
    {
        /// <summary>
        /// The employee whose calendar carries the single scheduled day. The same instance is set
        /// as AnEmployee on both clock events, so the calendar and the events refer to one object.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to midnight of 2015-01-14 in SetupEmployee. SetupTest moves it back one day when it
        /// builds the period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so on its own the range has zero length. The extra day that
        /// SetupTest adds on each side is what gives the period its length.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Assigned an empty list, so no holiday entries reach the period. This matches the zero
        /// the Sunday-and-holiday test expects.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the day's clock readings, one entry and one exit, added in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Assigned an empty list rather than left null, so the period always receives a list
        /// object.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of work, overtime and absence types, filled by setupAttendanceTypes and handed
        /// on as WorkPeriod.AttendanceTypes. The tests query totals by its Code values, such as PR
        /// and N1.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input for the calculation, rebuilt by SetupTest from the fields. Each test passes it to
        /// CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Does no work; all state is built per test by SetupEmployee and SetupTest.
        /// </summary>
        public T036_Staly()
        { 
        }

        /// <summary>
        /// Precondition: SetupEmployee must have run first. This method only copies the current
        /// field values, so called earlier it would hand a null employee and null lists to the
        /// period.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // Worked example: _fromDateTime 2015-01-14 00:00 minus one day gives 2015-01-13 00:00,
            // and _toDateTime plus one day gives 2015-01-15 00:00. The period thus spans 48 hours
            // around the scheduled day and fully contains both events.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),

                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Runs the two setup steps in the order they require.
        /// </summary>
        public void InitializaData()
        {
            // This step must come first because it assigns every field that the next call reads.
            SetupEmployee();
            // Builds WorkPeriod from the fields just assigned.
            SetupTest();
        }

        /// <summary>
        /// Builds the catalogue the engine receives as AttendanceTypes: work types first, then
        /// overtime types N1 to N5, then absence types. Each entry has an id, codes, a colour and
        /// the flags ToWorkTime, Holiday, ToLeaveAllowance and IsBreak.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Creates a new list on each call, so repeated setup replaces the catalogue instead of
            // appending duplicates to it.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventId 1 and BeginEventCode 0, the same pair as the entry event's
            // TaType built in SetupEmployee. Its Code is also the key the PR assertion queries.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PP, like ZP further down, is a work type that is not a break yet has ToWorkTime set
            // to false.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // SN, PO and US2 are the only entries with IsBreak true. SN and US2 keep ToWorkTime
            // true, while PO has it false.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // ZP's BeginEventId 11 differs from its AttendanceTypeId 6, so from here on the id and
            // the begin-event id no longer run in step.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ carries BeginEventId 18 and BeginEventCode 150, which match the EventTypeId and
            // EventCode of the exit event built in SetupEmployee.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US1 to US5 use BeginEventId 13 to 17 with BeginEventCode 101 to 105.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // Ids are not in insertion order: after 13 the list continues with 31 and 32, then 26
            // to 30, 14 to 25 and finally 33. Any lookup must therefore go by AttendanceTypeId or
            // Code, not by position.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // N1 to N5 are the only entries with AttendanceType set to Overtime. N1, with id 26,
            // is also the type of the overtime interval placed on the calendar day. The N1 test
            // expects the whole 27-minute overtime under it, while the N2 to N5 tests expect zero.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Absence entries start here. Each has PeriodType Absence and -1 for both BeginEventId
            // and BeginEventCode, so none shares an event pair with either clock event.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // ONC is the first entry with Holiday true. It and the leave entries UW, UWZ, UM, UT,
            // UWY, UB and UO set that flag, while NN, NU, DE, KR and CH do not.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Apart from NN, UB is the only absence entry with ToWorkTime false.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // CH closes the catalogue. _absences stays empty, so the absence types appear only as
            // catalogue entries in this scenario.
            _attendancetypes.Add(
            new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
        }

        /// <summary>
        /// Rebuilds the whole scenario from scratch: dates, the employee with its calendar, one day
        /// definition, the attendance-type catalogue, the two events, and empty absence and holiday
        /// lists. It must run before SetupTest, which reads every field assigned here.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are midnight of 2015-01-14, the single day under test.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list; the day definition below is
            // added to it after construction.
            _employee = new TaEmployee
            {
                EmployeeId = 15,
                EmployeeTaid = "100",
                LastName = "Kowalski",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Day definition for the scheduled day. Fields that name a date use 2015-01-14, while
            // StartWork, EndWork, the night bounds and the earlier-entry and later-exit limits are
            // given as clock times on 2000-01-01. Resulting schedule: work 06:00–14:00, night
            // 22:00–06:00, earlier entry from 05:00, later exit until 18:00, with an 8 h
            // WorkHoursNorm.
            var workDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.Saturday,
                WorkingTimeType = TaWorkingTimeType.Exact,
                DayDefBegin = new DateTime(2015, 1, 14, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 14, 18, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 18, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds one Corrected overtime interval whose BeginInterval and EndInterval are both
            // 08:00, so it spans zero time. Its attendance type is a separate object carrying N1's
            // id and code. Unlike the catalogue's N1 entry, it leaves BeginEventCode, IsBreak and
            // AttendanceType unset.
            workDay.Overtimes.Add(
                new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Corrected,
                    BeginInterval = new DateTime(2015, 1, 14, 8, 0, 0),
                    EndInterval = new DateTime(2015, 1, 14, 8, 0, 0),
                    AttendanceType = new TaAttendancePeriod
                    {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -657931,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 6,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                });
            // After this the employee's calendar holds exactly one day, the same date as both
            // period bounds.
            _employee.Calendar.CalendarDays.Add(workDay);

            // The catalogue is built here, so SetupEmployee alone prepares every field that
            // SetupTest copies.
            setupAttendanceTypes();

            // A new list is created on each call and then receives both readings in time order.
            _events = new List<TaEvent>();
            // Entry reading at 05:54:20: 5 min 40 s before StartWork 06:00 and after
            // EarlierEntryTime 05:00. Its TaType pair, id 1 and code 0, equals PR's BeginEventId
            // and BeginEventCode.
            _events.Add(
                 new TaEvent
                 {
                     EventID = 225,
                     AnEmployee = _employee,
                     EventController = new TaControlPoint
                     {
                         ControlPointId = 0,
                         ControlPointTaid = "1",
                         Address = 1,
                         Name = "Wejście Biuro",
                         IsActive = false,
                         AttypeId = 0,
                         IpAddress = "",
                         IpPort = 0
                     },
                     EventDate = new DateTime(2015, 1, 14, 5, 54, 20),
                     IsDeleted = false,
                     TaType = new TaEventType
                     {
                         EventTypeId = 1,
                         EventCode = 0,
                         EventName = "Wejście"
                     }
                 });
            // Exit reading at 14:21:20: 21 min 20 s after EndWork 14:00 and before LaterExitTime
            // 18:00. Its TaType, id 18 with code 150, equals the WSZ catalogue entry. Its control
            // point differs from the entry's only in ControlPointTaid, Address and Name.
            _events.Add(
               new TaEvent
               {
                   EventID = 246,
                   AnEmployee = _employee,
                   EventController = new TaControlPoint()
                   {
                       ControlPointId = 0,
                       ControlPointTaid = "2",
                       Address = 2,
                       Name = "Wyjście Biuro",
                       IsActive = false,
                       AttypeId = 0,
                       IpAddress = "",
                       IpPort = 0
                   },
                   EventDate = new DateTime(2015, 1, 14, 14, 21, 20),
                   IsDeleted = false,
                   TaType = new TaEventType
                   {
                       EventTypeId = 18,
                       EventCode = 150,
                       EventName = "Wyjście służbowe z automatycznym zamknięciem"
                   }
               });

            // No absence records are supplied for the day.
            _absences = new List<TaAbsence>();

            // No holidays are supplied, which matches the zero the Sunday-and-holiday assertion
            // expects.
            _holidays = new List<TaHoliday>();
        }


        /// <summary>
        /// Each test repeats the same three steps: rebuild the fixtures, run CalculateWorkResults
        /// on WorkPeriod, then read one figure from WorkHistory(). The history is read only after
        /// the calculation has processed the period.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expected 8 h 27 min is the full span between the readings: 14:21:20 minus 05:54:20
            // is exactly 8:27:00.
            Assert.AreEqual(new TimeSpan(8, 27, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total time is expected to equal the calculated work time, the same 8 h 27 min span
            // from 05:54:20 to 14:21:20.
            Assert.AreEqual(new TimeSpan(8, 27, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR is expected to hold exactly the 8 h WorkHoursNorm of the day definition. The 27
            // minutes beyond the norm are expected under N1.
            Assert.AreEqual(new TimeSpan(8, 0, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetNightTime();
            // NightTimeEnd is 06:00 and the entry is at 05:54:20, a gap of 5 min 40 s. The
            // assertion expects 6 min for it.
            Assert.AreEqual(new TimeSpan(0, 6, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Worked numbers: 8 h 27 min minus the 8 h norm gives 27 min. That equals 5 min 40 s
            // before 06:00 plus 21 min 20 s after 14:00.
            Assert.AreEqual(new TimeSpan(0, 27, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // All 27 minutes of overtime are expected under N1, the type of the zero-length
            // overtime interval on the day definition.
            Assert.AreEqual(new TimeSpan(0, 27, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // N2, id 27, is expected to be zero, so no overtime is expected outside N1.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // N3, id 28, appears in neither event's type nor the day's overtime list, and its
            // total is expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // N4, id 29, is likewise expected at zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // N5, id 30, completes the overtime set. Its zero finishes the check that N1 alone
            // receives the 27 minutes.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // No holidays are supplied and no Sunday or holiday time is expected, although
            // SundayAndHolidayStartTime 05:00 is still set on the day definition.
            Assert.AreEqual(new TimeSpan(0, 0, 0),res); 
        }


        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetDelays();
            // Delays are expected to be zero because the entry at 05:54:20 comes before StartWork
            // 06:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetEarlierExits();
            // Earlier exits are expected to be zero because the exit at 14:21:20 comes after
            // EndWork 14:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
    }
}
