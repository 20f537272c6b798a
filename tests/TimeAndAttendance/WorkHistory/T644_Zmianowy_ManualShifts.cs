/*
 * Builds one employee's nine-day calendar, a catalogue of attendance types, two events and two
 * holidays, wraps them in a TaWorkPeriod, and checks the totals the calculation engine reports for
 * a day with three manually defined shifts. SetupEmployee fills the private fields, calling
 * setupAttendanceTypes along the way. SetupTest then copies those fields into a new WorkPeriod
 * that spans one day either side of the tested day. Each test runs both setups in that order,
 * calls CalculationEngine.CalculateWorkResults and reads one total from
 * CalculationEngine.WorkHistory(). The only events are an entry at 04:40 and an exit at 14:02 on
 * the tested day, and every expected total follows from those two times and the first shift.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test rebuilds the whole data set by calling SetupEmployee and then SetupTest, so no
    /// test depends on what an earlier test left in the fields or in WorkPeriod, and the order in
    /// which the runner executes the tests does not change the inputs.
    /// </summary>
    [TestFixture]
    public class T644_Zmianowy_ManualShifts : TestBase
    {
        /// <summary>
        /// The single employee whose identity, calendar and events feed the work period.
        /// SetupEmployee replaces it with a new instance on every call, and the two events built
        /// there point back to this same object through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight starting the tested day. SetupTest subtracts one day from it for
        /// WorkPeriod.FromDateTime, so the period opens at midnight of the day before, which is a
        /// holiday in this calendar.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight as _fromDateTime. SetupTest adds one day, so the period closes
        /// at midnight ending the tested day: a 48-hour window made of the holiday before and the
        /// tested day itself.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Public holidays, handed to the period as WorkPeriod.Holidays. SetupEmployee fills it
        /// with the two days whose calendar definitions use WorkDayType.Holiday, so the list and
        /// the calendar agree on which days are holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw attendance events in chronological order: one entry and one exit, both on the tested
        /// day. All the expected totals are derived from these two timestamps.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Day-long absences. SetupEmployee sets this to an empty list rather than null, so the
        /// period receives a collection with no items.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. Like _absences, this is an empty list rather than null, so no hourly
        /// absence is recorded anywhere in the scenario.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of attendance types, handed to the period as AttendanceTypes.
        /// setupAttendanceTypes fills it, and SetupEmployee calls that method, so the field stays
        /// null until SetupEmployee has run at least once.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input object passed to CalculationEngine.CalculateWorkResults. SetupTest replaces it
        /// with a new instance that refers to the current employee and lists, so it has to be
        /// rebuilt after SetupEmployee to see freshly created data.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }        

        /// <summary>
        /// Runs the two setup steps in the order the data needs. SetupEmployee must come first
        /// because SetupTest only hands over fields that SetupEmployee creates. Run in the other
        /// order, WorkPeriod would hold null lists and a null employee on a first run, or the
        /// previous run's objects on a later run.
        /// </summary>
        public void InitializaData()
        {
            // Creates the employee, calendar, catalogue, events, absences and holidays that the
            // next call reads.
            SetupEmployee();
            // Wraps the objects just created into a new WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Wraps the current fields into a new TaWorkPeriod. It builds no new lists or employee; it
        /// hands over the ones SetupEmployee made, so SetupEmployee has to run before it.
        /// </summary>
        private void SetupTest()
        {
            // Clears any period left by an earlier call. In either case WorkPeriod ends up holding
            // only the instance created below.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The period runs from one day before _fromDateTime to one day after _toDateTime. Both
            // fields are midnight starting the tested day, so the period spans from midnight of
            // the previous day, a holiday, to midnight ending the tested day. The 04:40 entry, the
            // 14:02 exit and the whole first shift fall inside it.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Fills the attendance-type catalogue in two groups. First come the entries of
        /// AdditionalsType.Attendance and AdditionalsType.Overtime, all with PeriodType.None. Then
        /// come the entries of AdditionalsType.AttendanceLack, all with PeriodType.Absence. The
        /// order does not follow AttendanceTypeId, and every entry sets ToLeaveAllowance to false.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running the setup again replaces the catalogue instead
            // of appending a second copy of every entry.
            _attendancetypes = new List<TaAttendancePeriod>();
            // Counts toward work time and is not a break. Its BeginEventId 1 and BeginEventCode 0
            // are the same pair as the EventTypeId and EventCode of the entry event built in
            // SetupEmployee. The PR total in the tests is expected to equal the whole calculated
            // work time of 8:02.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -1052689,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // ToWorkTime is false and it is not a break. Its BeginEventId 2 and BeginEventCode 16
            // match the EventTypeId and EventCode of the exit event built in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1910585,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Same flags as PR (ToWorkTime true, not a break), but with its own begin event pair,
            // 3 and 17. No event in this fixture carries that pair.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -16711681,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // A break that still counts toward work time, since IsBreak and ToWorkTime are both
            // true. The day after the tested day limits SN to a 15-minute maximum and a zero
            // minimum, using separate copies of this type.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // A break that does not count toward work time. It shares IsBreak true with SN above
            // but has the opposite ToWorkTime.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -983041,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // Neither counted as work time nor a break; begin event pair 11 and 25. From here on
            // BeginEventId no longer equals AttendanceTypeId, as it did for the five entries
            // above.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Wyjście prywatne",
                ShortName = "",
                Color = -657956,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Counted as work time, not a break, with begin event pair 12 and 26.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -32944,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Counted as work time, not a break. Its BeginEventCode 150 sits next to WES's 151
            // further down rather than in the run of small codes used above.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -8388480,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // A break not counted as work time, the same flag combination as PO. It opens the US1
            // to US5 group, whose BeginEventId values run 13 to 17 and BeginEventCode values run
            // 101 to 105.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Szatnia",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // A break counted as work time, the same flag combination as SN.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // Holds the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod objects in every calendar day below. Those are separate
            // instances built with their own initializers, not references to this entry.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Czas na karmienie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // Counted as work time and not a break, unlike the three US entries before it, which
            // are all breaks.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika 4",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Same flags as US4, with the next begin event pair, 17 and 105.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Użytkownika 5",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // A break counted as work time. Its AttendanceTypeId 31 is out of sequence with its
            // neighbours, so finding a type by id cannot rely on its position in this list.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -64,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 19,
                BeginEventCode = 30,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // Counted as work time and not a break. It has id 36 and BeginEventCode 151, one above
            // WSZ's 150.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 36,
                Code = "WES",
                Name = "Wejście służbowe z automatycznym otwarciem",
                ShortName = "",
                Color = -32,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 21,
                BeginEventCode = 151,
                PredefinedCode = "WES",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // First of the overtime types (AdditionalsType.Overtime). The only overtime interval
            // in the calendar, on the day after the tested day, uses a separate copy of this type
            // whose BeginEventCode is -1 instead of 20. The N1 test expects a zero total.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime type with begin event pair 7 and 21. No interval or event in the scenario
            // refers to it, and the N2 test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime type with begin event pair 8 and 22. The tested day is a Regular day and is
            // not in _holidays, and the N3 test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Praca sobota niedziela",
                ShortName = "",
                Color = -12566464,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime type with begin event pair 9 and 23; the N4 test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -3552823,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime type with begin event pair 10 and 24. Its Name ends with a space. The test
            // passes the string N5, which equals both Code and PredefinedCode here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Czas na wyjście ",
                ShortName = "",
                Color = -6974059,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime type with no begin event pair: BeginEventId and BeginEventCode are both -1,
            // as in every absence entry below, so no event type in this fixture shares its pair.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 39,
                Code = "N6",
                Name = "Nadgodziny w godzinach nocnych",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "N6",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Same Code, PredefinedCode, Name and flags as the N1 entry with id 26; only
            // AttendanceTypeId 41 differs. A search of this list for the string N1 therefore meets
            // two entries.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 41,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -4144960,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Same values as the N6 entry with id 39 apart from AttendanceTypeId 42. Like that
            // entry, it has -1 for both begin event fields.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 42,
                Code = "N6",
                Name = "Nadgodziny w godzinach nocnych",
                ShortName = "",
                Color = -8355712,
                PeriodType = TaAttendancePeriodType.None,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "N6",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // First absence type (PeriodType.Absence, AdditionalsType.AttendanceLack), with
            // ToWorkTime and Holiday both false. _absences and _absenceHours are empty, so no
            // absence of any type is recorded in the period.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -984833,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence counted as work time. It differs from NN only in ToWorkTime and its
            // identifiers.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -332841,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence counted as work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -16744320,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence counted as work time with Holiday true, the first absence entry in the list
            // to set that flag.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -8388652,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence counted as work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -2804988,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence with ToWorkTime and Holiday both true. ONC above and UWZ, UM, UT, UWY, UO
            // and OND below share this flag pair.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -16744193,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as UW; only id 20 and its codes differ.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -7722014,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as UW, with id 21.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -5952982,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as UW, with id 22.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as UW, with id 23.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -8388864,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // The only entry with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -10185235,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as UW, with id 25.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence counted as work time, with Holiday false. Its id 40 is placed before ids 32
            // to 35, another sign that the list is not in id order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 40,
                Code = "ZLA",
                Name = "Zwolnienie lekarskie",
                ShortName = "",
                Color = -16256,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ZLA",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as ZLA, with id 32.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "L4",
                Name = "Zasiłek chorobowy",
                ShortName = "",
                Color = -16129,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "L4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence with ToWorkTime and Holiday both false, the same flags as NN. Its Name ends
            // with a space.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "NUN",
                Name = "Nieobecność usprawiedliwiona niepłatna ",
                ShortName = "",
                Color = -128,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NUN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Same flags as UW. Its id 38 is placed between 33 and 34.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 38,
                Code = "OND",
                Name = "Opieka nad dzieckiem",
                ShortName = "",
                Color = -11814089,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "OND",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Absence counted as work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 34,
                Code = "SZ",
                Name = "Szkolenie",
                ShortName = "",
                Color = -7672598,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "SZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
            // Last catalogue entry: an absence counted as work time, with Holiday false and a Name
            // ending in a space.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 35,
                Code = "PZ",
                Name = "Praca Zdalna ",
                ShortName = "",
                Color = -4194112,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "PZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceLack
            });
        }

        /// <summary>
        /// Builds the whole scenario except the work period: the test window, the employee and its
        /// nine-day calendar, the attendance types, two events, empty absence lists and two
        /// holidays. It assigns fresh objects to every field it sets, so calling it again discards
        /// the previous run's data. SetupTest must follow it to wrap the new objects.
        /// </summary>
        private void SetupEmployee()
        {
            // Midnight starting the tested day, the day defined below with three manual shifts.
            // From and to hold the same instant here; SetupTest widens them by a day on each side.
            _fromDateTime = new DateTime(2021, 5, 4, 0, 0, 0);
            _toDateTime = new DateTime(2021, 5, 4, 0, 0, 0);

            // EmploymentDate and DismissDate are both DateTime.MinValue, and CalendarId is -1. The
            // calendar starts with an empty CalendarDays list, which the definitions below fill in
            // ascending date order.
            _employee = new TaEmployee()
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Marek",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // Four days before the tested day: a Regular permanent day working 07:00 to 15:00,
            // exactly the 8-hour WorkHoursNorm, inside day bounds of 05:00 to 19:00.
            // DelayAfterTime and EarlierExitBeforeTime equal StartWork and EndWork. The period
            // built in SetupTest opens later, so this day lies outside it. NightTimeEnd is earlier
            // on the clock than NightTimeBegin, a pattern every non-holiday day below repeats.
            var d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 4, 30, 0, 0, 0),
                DayDefinitionId = 77919,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Regular,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 4, 30, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 30, 19, 0, 0),
                StartWork = new DateTime(2021, 4, 30, 7, 0, 0),
                EndWork = new DateTime(2021, 4, 30, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 4, 30, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 30, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 4, 30, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 30, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = new DateTime(2021, 4, 30, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 4, 30, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Adds the finished definition before d1 is reused. The list keeps this object, and
            // pointing d1 at a new object below does not change it.
            _employee.Calendar.CalendarDays.Add(d1);

            // Three days before the tested day: a Holiday with a zero WorkHoursNorm and every time
            // field at midnight, matching the first _holidays entry. SundayAndHolidayEnabled is
            // false here, unlike on the working days. The constraints below are added through d1
            // before the object goes into the calendar.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 1, 0, 0, 0),
                DayDefinitionId = 78044,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 5, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 1, 0, 0, 0),
                StartWork = new DateTime(2021, 5, 1, 0, 0, 0),
                EndWork = new DateTime(2021, 5, 1, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 1, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 1, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 1, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // A maximum of 5 hours of PR on this holiday, with Trim false. The attendance period
            // is a new copy of PR whose BeginEventCode is -1 rather than the catalogue's 0.
            d1.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Attendance
                },
                TimeValue = new TimeSpan(5, 00, 00),
                ActualValue = null,
                Trim = false
            });
            // A minimum of 4 hours of PR on the same holiday, one hour below the maximum above,
            // again with Trim false.
            d1.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Attendance
                },
                TimeValue = new TimeSpan(4, 00, 00),
                ActualValue = null,
                Trim = false
            });
            _employee.Calendar.CalendarDays.Add(d1);

            // Two days before the tested day: a DayOff that still carries 07:00 to 15:00 hours and
            // an 8-hour norm. Unlike the Regular days, it leaves DelayAfterTime and
            // EarlierExitBeforeTime at MinValue, and its BegEndWorkHour is midnight instead of
            // 05:00. Precision values of 30 and margins of 5 are set while every precision flag
            // stays false.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 2, 0, 0, 0),
                DayDefinitionId = 80041,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 5, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 2, 19, 0, 0),
                StartWork = new DateTime(2021, 5, 2, 7, 0, 0),
                EndWork = new DateTime(2021, 5, 2, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 2, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 2, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(d1);

            // The day before the tested day: the second holiday, matching the second _holidays
            // entry and carrying the same 4-hour minimum and 5-hour maximum of PR as the first.
            // The work period opens at this day's midnight, so it is the only earlier calendar day
            // inside the window. No event falls on it.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 3, 0, 0, 0),
                DayDefinitionId = 78045,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 5, 3, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 3, 0, 0, 0),
                StartWork = new DateTime(2021, 5, 3, 0, 0, 0),
                EndWork = new DateTime(2021, 5, 3, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 3, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 3, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 3, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 3, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The same 5-hour PR maximum as on the first holiday, again with BeginEventCode -1 in
            // the copied type.
            d1.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Attendance
                },
                TimeValue = new TimeSpan(5, 00, 00),
                ActualValue = null,
                Trim = false
            });
            // The same 4-hour PR minimum as on the first holiday.
            d1.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 1,
                    Code = "PR",
                    Name = "Praca",
                    ShortName = "",
                    Color = -1052689,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 1,
                    BeginEventCode = -1,
                    PredefinedCode = "PR",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Attendance
                },
                TimeValue = new TimeSpan(4, 00, 00),
                ActualValue = null,
                Trim = false
            });
            _employee.Calendar.CalendarDays.Add(d1);

            // The tested day: WorkingTimeType.Shift with ManualShiftsEnabled true and
            // NumberOfShifts 3, matching the three TaManualShift entries below. StartWork and
            // EndWork are both midnight, so the hours appear only in those shifts;
            // BegFirstShiftDate at 06:00 equals the first shift's start. DayDefBegin is 05:00,
            // twenty minutes after the 04:40 entry. DelayAfterTime and EarlierExitBeforeTime stay
            // at MinValue.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 4, 0, 0, 0),
                DayDefinitionId = 2511,
                Code = "az1",
                Name = "3 Zmiany ręczne",
                ColorCode = -8355585,
                WorkDayType = TaWorkDayType.Regular,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2021, 5, 4, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 4, 19, 0, 0),
                StartWork = new DateTime(2021, 5, 4, 0, 0, 0),
                EndWork = new DateTime(2021, 5, 4, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 3,
                ManualShiftsEnabled = true,
                BegFirstShiftDate = new DateTime(2021, 5, 4, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 4, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // First shift, 06:00 to 14:00: eight hours, matching WorkHoursNorm. Its entry range,
            // 03:00 to 12:00, contains the 04:40 entry, and neither of the other ranges does. The
            // expected work time of 8:02 equals the span from this start to the 14:02 exit, and
            // the expected total of 9:22 is the span from 04:40 to 14:02.
            d1.Shifts.Add(new TaManualShift
            {
                Number = 1,
                StartWork = new DateTime(2021, 5, 4, 6, 0, 0),
                EndWork = new DateTime(2021, 5, 4, 14, 0, 0),
                EntryRangeFrom = new DateTime(2021, 5, 4, 3, 0, 0),
                EntryRangeTo = new DateTime(2021, 5, 4, 12, 0, 0)
            });
            // Second shift, 17:00 to 01:00 the next day, also eight hours. Its entry range, 12:00
            // to 20:00, begins where the first shift's range ends, so the ranges meet without a
            // gap. No event falls inside it.
            d1.Shifts.Add(new TaManualShift
            {
                Number = 2,
                StartWork = new DateTime(2021, 5, 4, 17, 0, 0),
                EndWork = new DateTime(2021, 5, 5, 1, 0, 0),
                EntryRangeFrom = new DateTime(2021, 5, 4, 12, 0, 0),
                EntryRangeTo = new DateTime(2021, 5, 4, 20, 0, 0)
            });
            // Third shift, 22:00 to 06:00 the next day, overlapping the second shift from 22:00 to
            // 01:00. Its entry range runs from 20:00 to 03:00 the next day, so the three ranges
            // together cover 24 hours, from 03:00 to 03:00. This shift and its range end after the
            // period's ToDateTime, midnight ending the tested day.
            d1.Shifts.Add(new TaManualShift
            {
                Number = 3,
                StartWork = new DateTime(2021, 5, 4, 22, 0, 0),
                EndWork = new DateTime(2021, 5, 5, 6, 0, 0),
                EntryRangeFrom = new DateTime(2021, 5, 4, 20, 0, 0),
                EntryRangeTo = new DateTime(2021, 5, 5, 3, 0, 0)
            });
            _employee.Calendar.CalendarDays.Add(d1);

            // The day after the tested day: another Shift day, but with ManualShiftsEnabled false,
            // NumberOfShifts 4 and no TaManualShift entries. It is the only day with
            // OvertimeCalcType 1, a 6-hour norm, an overtime interval and SN constraints. Its time
            // bounds are all midnight, and its precision values of 10 and margins of 3 are set
            // while their flags stay false.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 5, 0, 0, 0),
                DayDefinitionId = 2512,
                Code = "D5",
                Name = "Dzień 3-zmianowy 4ZMIANY - TEST",
                ColorCode = -29696,
                WorkDayType = TaWorkDayType.Regular,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2021, 5, 5, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 5, 0, 0, 0),
                StartWork = new DateTime(2021, 5, 5, 0, 0, 0),
                EndWork = new DateTime(2021, 5, 5, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(6, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 5, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 4,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 5, 6, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 5, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 10,
                EndWorkPrecision = 10,
                BeginWorkMargin = 3,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // A 15-minute N1 overtime interval from 08:00 to 08:15, with Trim false. It starts
            // eight hours after the period's ToDateTime, the midnight that opens this day. The N1
            // test and the overtime-sum test both expect zero.
            d1.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021,5,5,8,0,0,0),
                EndInterval = new DateTime(2021, 5, 5, 8, 15, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 50%",
                    ShortName = "",
                    Color = -4144960,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 6,
                    BeginEventCode = -1,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Overtime
                },
                Trim = false
            });
            // SN may total at most 15 minutes on this day. Trim is true here, unlike the PR
            // constraints on the holidays.
            d1.ListNormativeMaxConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                TimeValue = new TimeSpan(0, 15, 00),
                ActualValue = null,
                Trim = true
            });
            // A zero minimum for SN, so no SN time is required on this day; Trim is true.
            d1.ListNormativeMinConstraints.Add(new TaConstraint
            {
                AttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -8388652,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 4,
                    BeginEventCode = -1,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                TimeValue = new TimeSpan(0, 0, 00),
                ActualValue = null,
                Trim = true
            });
            _employee.Calendar.CalendarDays.Add(d1);
            // Two days after the tested day: the same Regular 07:00–15:00 layout as the day four
            // days before, with its own DayDefinitionId. Like every day after the tested day, it
            // lies past the work period's end.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 6, 0, 0, 0),
                DayDefinitionId = 77922,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Regular,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 5, 6, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 6, 19, 0, 0),
                StartWork = new DateTime(2021, 5, 6, 7, 0, 0),
                EndWork = new DateTime(2021, 5, 6, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 6, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 6, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 6, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 6, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = new DateTime(2021, 5, 6, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 5, 6, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(d1);
            // Three days after the tested day: the same layout as the previous day apart from its
            // date and DayDefinitionId 77923.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 7, 0, 0, 0),
                DayDefinitionId = 77923,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.Regular,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 5, 7, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 7, 19, 0, 0),
                StartWork = new DateTime(2021, 5, 7, 7, 0, 0),
                EndWork = new DateTime(2021, 5, 7, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 7, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 7, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 7, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 7, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = new DateTime(2021, 5, 7, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 5, 7, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            _employee.Calendar.CalendarDays.Add(d1);

            // Four days after the tested day: a DayOff with the same layout as the DayOff two days
            // before it, which leaves the calendar running four days either side of the tested
            // day.
            d1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 5, 8, 0, 0, 0),
                DayDefinitionId = 80042,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Permanent,
                DayDefBegin = new DateTime(2021, 5, 8, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 5, 8, 19, 0, 0),
                StartWork = new DateTime(2021, 5, 8, 7, 0, 0),
                EndWork = new DateTime(2021, 5, 8, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 5, 8, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 5, 8, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                ManualShiftsEnabled = false,
                BegFirstShiftDate = new DateTime(2021, 5, 8, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 5, 8, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.None,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.Attendance
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The last definition; the calendar now holds nine days in ascending order.
            _employee.Calendar.CalendarDays.Add(d1);

            // Filling the catalogue from inside SetupEmployee means a caller that runs only
            // SetupEmployee and SetupTest still hands a non-null AttendanceTypes list to the
            // period.
            setupAttendanceTypes();

            // Rebuilt on each call so that repeated setup does not accumulate events.
            _events = new List<TaEvent>();
            // Entry event at 04:40 on the tested day, through the control point with address 1.
            // Its EventTypeId 1 and EventCode 0 equal PR's BeginEventId and BeginEventCode. It
            // lies inside the first shift's entry range and 1 hour 20 minutes before that shift
            // starts at 06:00. The tests expect zero delay and zero night time, and the 8:02 work
            // total matches a count starting at 06:00 rather than 04:40.
            _events.Add(new TaEvent
            {
                EventID = 6952,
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
                EventDate = new DateTime(2021, 5, 4, 4, 40, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // Exit event at 14:02, 9 hours 22 minutes after the entry, which is the total time the
            // tests expect. Its EventTypeId 2 and EventCode 16 equal PP's BeginEventId and
            // BeginEventCode. It comes 2 minutes after the first shift's 14:00 end, giving a work
            // time of 8:02 rather than 8:00, while the earlier-exit and overtime totals are
            // expected to be zero.
            _events.Add(new TaEvent
            {
                EventID = 6953,
                AnEmployee = _employee,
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
                EventDate = new DateTime(2021, 5, 4, 14, 2, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });

            // No full-day absences, so no absence record refers to any of the catalogue's absence
            // types.
            _absences = new List<TaAbsence>();

            // No hourly absences either; both absence lists are empty rather than null.
            _absenceHours = new List<TaAbsenceHourly>();

            // Rebuilt on each call; it holds the two days defined with WorkDayType.Holiday.
            _holidays = new List<TaHoliday>();
            // Three days before the tested day, matching the first holiday definition; it lies
            // outside the work period window.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 5, 1, 0, 0, 0) });
            // The day before the tested day, matching the second holiday definition. This one
            // falls inside the window because the period opens at its midnight, but no event falls
            // on it, and the Sunday-and-holiday test expects zero.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2021, 5, 3, 0, 0, 0) });
        }

        /// <summary>
        /// Checks the calculated work time. The test rebuilds the data, runs the calculation and
        /// reads GetCalcTimePeriod. The expected 8:02 runs from the first shift's 06:00 start to
        /// the 14:02 exit, leaving out the 1 hour 20 minutes between the 04:40 entry and 06:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Every test makes this call with the period SetupTest has just built, and only
            // afterwards reads from WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 2, 0), res);
        }

        /// <summary>
        /// Checks the total time. GetTimePeriod is expected to give 9:22, the full span from the
        /// 04:40 entry to the 14:02 exit and 1 hour 20 minutes more than the calculated work time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 22, 0), res);
        }

        /// <summary>
        /// Expects the PR sum to equal the whole calculated work time of 8:02, so all counted time
        /// is expected under PR, the type whose begin event pair matches the entry event.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 2, 0), res);
        }

        /// <summary>
        /// Expects zero night time. The tested day's night settings are NightTimeBegin 22:00 and
        /// NightTimeEnd 06:00, and the counted work from 06:00 to 14:02 lies between them on the
        /// clock.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects a zero overtime sum, even though the counted 8:02 runs 2 minutes past the 8-hour
        /// norm and past the first shift's 14:00 end.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero N1. The only N1 interval in the calendar, 08:00 to 08:15 on the day after,
        /// starts after the period's ToDateTime.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero N2; no interval or event in the data refers to that type.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero N3. The tested day is Regular and is not in _holidays, and the holiday
        /// inside the window has no events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero N4; no interval or event in the data refers to that type.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero N5; no interval or event in the data refers to that type.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero Sunday-and-holiday time. The tested day is Regular and absent from
        /// _holidays, and the holiday inside the window has no events.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero delay. The 04:40 entry precedes the first shift's 06:00 start by 1 hour 20
        /// minutes, and the tested day leaves DelayAfterTime at MinValue.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }

        /// <summary>
        /// Expects zero earlier exit. The 14:02 exit comes after the first shift's 14:00 end, and
        /// the tested day leaves EarlierExitBeforeTime at MinValue.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var res = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), res);
        }
    }
}
