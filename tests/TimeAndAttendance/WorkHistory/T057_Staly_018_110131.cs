/*
 * Builds one employee's single scheduled working day, a catalogue of attendance and absence types,
 * three clock events and empty absence and holiday lists. It then runs the time-and-attendance
 * calculation over them and checks each computed total against a fixed expected value.
 * SetupEmployee fills the private fields, SetupTest wraps them in a TaWorkPeriod whose window is
 * widened by a day on each side, and each test passes that period to
 * CalculationEngine.CalculateWorkResults before reading one figure back through
 * CalculationEngine.WorkHistory(). Every test rebuilds all the data first, so no test depends on
 * what an earlier one left in the fields.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using System;
    using System.Collections.Generic;
    using NUnit.Framework;

    /// <summary>
    /// NUnit fixture for one day on which the employee enters at 06:49:50, before the 07:00 start,
    /// an event coded 25 is recorded at 12:00, and the only later exit, at 15:01, is flagged as
    /// deleted. NUnit reuses one fixture instance across its tests, which is why each test calls
    /// both setup methods again rather than relying on the fields' previous contents.
    /// </summary>
    [TestFixture]
    public class T057_Stały : TestBase
    {
        /// <summary>
        /// Employee whose calendar holds the single day definition. The same instance is referenced
        /// by every event as AnEmployee and by the work period, and each SetupEmployee call
        /// replaces it with a new one.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Start of the tested range, set to midnight of the test day. SetupTest moves it back one
        /// day before handing it to the period.
        /// </summary>
        private DateTime _fromDateTime;

        /// <summary>
        /// End of the tested range, equal to the start, so before widening the range has zero
        /// length. SetupTest moves it forward one day, giving a 48-hour window.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Holidays passed to the period; left empty, against which the Sunday-and-holiday test
        /// expects zero.
        /// </summary>
        private List<TaHoliday> _holidays;

        /// <summary>
        /// Clock events passed to the period, added in the order entry, deleted exit, 12:00 event.
        /// That order is not chronological, because the 12:00 event comes after the 15:01 one, and
        /// the list is handed over unsorted.
        /// </summary>
        private List<TaEvent> _events;

        /// <summary>
        /// Absences passed to the period; left empty, so the day carries only the clock events.
        /// </summary>
        private List<TaAbsence> _absences;

        /// <summary>
        /// Full catalogue of 33 attendance and absence types. Only three of their BeginEventCode
        /// values (0, 16 and 25) occur among the events.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Period rebuilt by each SetupTest call. Its initializer assigns the field lists by
        /// reference, so changing a list after SetupTest changes what the calculation receives.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T057_Stały()
        {
        }

        /// <summary>
        /// Must run after SetupEmployee. If the fields were still unset, _fromDateTime would be
        /// DateTime.MinValue and AddDays(-1.0) would throw ArgumentOutOfRangeException, and every
        /// list would be null. Example: both fields at midnight of the test day give FromDateTime
        /// at midnight the day before and ToDateTime at midnight the day after, a span of 48 hours.
        /// </summary>
        private void SetupTest()
        {
            if (this.WorkPeriod != null)
            {
                this.WorkPeriod = null;
            }

            // Widening by one day on each side means the window reaches past the single calendar
            // day defined for the employee in both directions.
            this.WorkPeriod = new TaWorkPeriod
            {
                Employee = this._employee,
                FromDateTime = this._fromDateTime.AddDays(-1.0),
                ToDateTime = this._toDateTime.AddDays(1.0),
                Holidays = this._holidays,
                EventsList = this._events,
                Absences = this._absences,
                AttendanceTypes = this._attendancetypes
            };
        }

        /// <summary>
        /// Runs the two setup steps in their required order, employee data first, then the period.
        /// The tests in this fixture make the same two calls themselves.
        /// </summary>
        public void InitializaData()
        {
            this.SetupEmployee();
            this.SetupTest();
        }

        /// <summary>
        /// Creates a new list on each call, so repeated setup replaces the catalogue instead of
        /// adding duplicates to it. The first 20 entries have PeriodType WorkTime and name a
        /// starting event through BeginEventId and BeginEventCode. The last 13 have PeriodType
        /// Absence, with both of those set to -1. AttendanceTypeId takes each value from 1 to 33
        /// exactly once, though not in ascending order.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Assigned before any Add, so the Add calls below never run against a null or leftover
            // list.
            this._attendancetypes = new List<TaAttendancePeriod>();

            // PR has BeginEventCode 0, the same EventCode as the 06:49:50 entry event, and
            // ToWorkTime true. The "PR" assertion expects 5 hours for it.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // PP has BeginEventCode 16, the code of the 15:01 exit event, which is flagged as
            // deleted. Unlike PR it sets ToWorkTime false.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // WS, like PR, counts toward work time, but no event in this fixture carries its code
            // 17.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // SN is one of three entries with IsBreak true, alongside PO and US2. SN and US2 keep
            // ToWorkTime true, while PO sets it false.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // PO is the only break type here with ToWorkTime false; its code 19 does not appear
            // among the events.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // ZP has BeginEventCode 25, matching the 12:00 event, and ToWorkTime false. The
            // expected 5 hours of work time equals 07:00 to 12:00, and the expected 3 hours of
            // earlier exit equals 12:00 to 15:00.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // DYZ and the types after it up to P15 all count toward work time with IsBreak false,
            // except US2; none of their codes occurs among the events.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AdditionalNighttimeToWorkTime
            });

            // N1 through N5 are the only work-time entries set to NotAdditional; every other
            // WorkTime entry uses AdditionalNighttimeToWorkTime. Their event codes run from 20 to
            // 24, and the tests expect zero for each of them.
            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NotAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NotAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NotAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NotAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NotAdditional
            });

            // Absence.
            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            // From here on the Absence entries keep ToWorkTime true, except NN above and UB below.
            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            // Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB and UO, and false for NN, NU, DE,
            // KR and CH.
            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            // UB is, with NN, one of the two absence types with ToWorkTime false, while still
            // having Holiday true.
            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });

            // CH is the last entry added, though its id 33 is also the highest. The absence list
            // is empty, so no absence type takes part in this day's calculation.
            this._attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.AbsenceAdditional
            });
        }

        /// <summary>
        /// Assigns every field that SetupTest reads: the range bounds, the employee with its one
        /// calendar day, the type catalogue, the events and the empty absence and holiday lists.
        /// Every call builds new objects, so results from an earlier test cannot leak through
        /// shared instances.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds fall on midnight of the same day, so before SetupTest widens them they
            // cover a single calendar date.
            this._fromDateTime = new DateTime(2015, 1, 5, 0, 0, 0);
            this._toDateTime = new DateTime(2015, 1, 5, 0, 0, 0);

            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts as an
            // empty list and gets its only entry after the day definition is built.
            this._employee = new TaEmployee
            {
                EmployeeId = 2,
                EmployeeTaid = "003",
                LastName = "Testowy",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The day window runs from 05:00 (DayDefBegin) to 17:00 (DayDefEnd) and encloses
            // scheduled work from 07:00 to 15:00. WorkHoursNorm of 8 hours equals EndWork minus
            // StartWork. NightTimeBegin at 22:00 is later in the day than NightTimeEnd at 06:00,
            // so the night window crosses midnight. Neither the 06:49:50 entry nor the 07:00 to
            // 12:00 stretch falls inside it. Both precision flags are false even though 30 is set
            // for each. Breaks, Overtimes, Shifts and the constraint lists are empty lists rather
            // than null.
            TaCalendarWorkDayDef calendarWorkDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 5, 0, 0, 0),
                DayDefinitionId = 2143,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.CoreTime,
                DayDefBegin = new DateTime(2015, 1, 5, 5, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 5, 17, 0, 0),
                StartWork = new DateTime(2015, 1, 5, 7, 0, 0),
                EndWork = new DateTime(2015, 1, 5, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = new DateTime(2000, 1, 1, 15, 0, 0),
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // This is the only calendar day, so the extra day on each side of the widened period
            // has no day definition.
            this._employee.Calendar.CalendarDays.Add(calendarWorkDayDef);

            // Setup AttendanceTypes.
            this.setupAttendanceTypes();

            // Setup Events.
            this._events = new List<TaEvent>();

            // Entry at 06:49:50 with EventCode 0. That is 10 minutes 10 seconds before StartWork,
            // and the delays test expects zero.
            this._events.Add(new TaEvent
            {
                EventID = 46,
                AnEmployee = this._employee,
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
                EventDate = new DateTime(2015, 1, 5, 6, 49, 50),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });

            // Exit at 15:01 with EventCode 16, but IsDeleted is true. After the 12:00 event, this
            // is the only event on the day.
            this._events.Add(new TaEvent
            {
                EventID = 63,
                AnEmployee = this._employee,
                EventController = new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 5, 15, 1, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // Event with EventCode 25 at 12:00, read at control point address 2, the same point as
            // the deleted exit. It is added last even though it precedes the 15:01 event in time.
            this._events.Add(new TaEvent
            {
                EventID = 696,
                AnEmployee = this._employee,
                EventController = new TaControlPoint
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
                EventDate = new DateTime(2015, 1, 5, 12, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 11,
                    EventCode = 25,
                    EventName = "Zwolnienie się pracownika"
                }
            });

            // Setup Absences.
            this._absences = new List<TaAbsence>();

            // Holidays.
            this._holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 5 hours of calculated work time, the span from the 07:00 StartWork to the 12:00
        /// event.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsWorkTimeOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // Assert.
            Assert.AreEqual(new TimeSpan(5, 0, 0), actual);
        }

        /// <summary>
        /// Expects a total of 8 hours 11 minutes. That is longer than the 5 hours of work time, so
        /// this figure covers more than the 07:00 to 12:00 stretch.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsTotalTimeOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetTimePeriod();

            // Assert.
            Assert.AreEqual(new TimeSpan(8, 11, 0), actual);
        }

        /// <summary>
        /// Expects the "PR" attendance sum to equal the overall work time of 5 hours.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsWorkTimeAttendanceOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Assert.
            Assert.AreEqual(new TimeSpan(5, 0, 0), actual);
        }

        /// <summary>
        /// Expects no night time. With the night window running from 22:00 to 06:00, neither the
        /// entry at 06:49:50 nor any later event falls inside it.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsNightTimeOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetNightTime();

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects no overtime. The 5 hours of work time is below the 8-hour WorkHoursNorm, and the
        /// day's Overtimes list is empty.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetOvertimesSum();

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects zero for N1, whose event code 20 does not occur among this day's events.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN1OK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects zero for N2, whose event code 21 does not occur among the events.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN2OK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects zero for N3, whose event code 22 does not occur among the events.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN3OK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects zero for N4, whose event code 23 does not occur among the events.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN4OK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            
            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects zero for N5, whose event code 24 does not occur among the events.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN5OK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects zero Sunday-and-holiday time. The holiday list is empty and the only day
        /// definition has WorkDayType Work; SundayAndHolidayStartTime is 5 hours.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsSunAndholidayOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects no delay. The entry at 06:49:50 is before the 07:00 StartWork, and
        /// DelayAfterTime is DateTime.MinValue.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsDelaysOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetDelays();

            // Assert.
            Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
        }

        /// <summary>
        /// Expects 3 hours of earlier exit, the gap between the 12:00 event and the 15:00
        /// EarlierExitBeforeTime, which also equals EndWork.
        /// </summary>
        [Test]
        public void BrandenMckay2015_01_05_2015_01_05IsEarlierExitsOK()
        {
            // Setup employee data.
            this.SetupEmployee();

            // Setup test.
            this.SetupTest();

            // Calculate.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            // Actual.
            TimeSpan actual = CalculationEngine.WorkHistory().GetEarlierExits();

            // Assert.
            Assert.AreEqual(new TimeSpan(3, 0, 0), actual);
        }
    }
}
