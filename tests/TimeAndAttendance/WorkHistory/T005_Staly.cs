/*
 * Builds one employee with a single fixed-hours workday, an entry event at 07:29:10 and an exit
 * event at 15:27:10, then checks the attendance totals the calculation engine produces for that
 * day. SetupEmployee fills the private fields with the employee and calendar, the attendance type
 * catalogue, the two events and empty absence and holiday lists. SetupTest then packs those fields
 * into a new WorkPeriod. Every test runs SetupEmployee, SetupTest and CalculateWorkResults in that
 * order, then asserts one total read back through WorkHistory(). SetupTest must come second
 * because it only reads fields that SetupEmployee assigns.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit creates this fixture and runs each [Test] method. Each test rebuilds every input field
    /// itself before calculating, so a test never works on lists or objects built by another test's
    /// setup.
    /// </summary>
    [TestFixture]
    public class T005_Staly : TestBase
    {
        /// <summary>
        /// The single employee instance is shared by reference. It carries the one-day calendar,
        /// both events point back to it through AnEmployee, and SetupTest puts it in
        /// WorkPeriod.Employee.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// SetupEmployee sets both bounds to midnight at the start of the same day, so on their own
        /// they span zero time; SetupTest widens them before they reach the calculation.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same instant as _fromDateTime and is used only as the base for the widened
        /// WorkPeriod.ToDateTime.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// SetupEmployee leaves this list empty, and it is passed as-is to WorkPeriod.Holidays, so
        /// the period carries no holiday entries.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds the entry and exit events; the list object itself, not a copy, becomes
        /// WorkPeriod.EventsList.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// An empty list, so none of the AbsencePeriod types in the catalogue gets an absence
        /// record here.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Holds the 33-entry catalogue built by setupAttendanceTypes; the per-code tests query
        /// codes that appear in it, namely PR and N1 to N5.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// This is the input handed to CalculationEngine.CalculateWorkResults. Every SetupTest call
        /// replaces it with a new instance, so each test calculates on its own object.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Packs the current field values into a fresh TaWorkPeriod, reading the employee, both
        /// bounds and all four lists. Calling it before SetupEmployee would throw, because
        /// _fromDateTime would still be DateTime.MinValue and AddDays(-1) would fall below the
        /// DateTime range.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The period runs from one day before to one day after the stored bounds. With both
            // bounds at the same midnight it spans 48 hours, from midnight the day before to
            // midnight the day after. The 05:00–17:00 day definition and both events lie well
            // inside that span.
            WorkPeriod =
                new TaWorkPeriod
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
        /// Public helper that runs the same two setup steps the tests use, SetupEmployee then
        /// SetupTest. It has no NUnit attribute, so NUnit never calls it on its own, and each test
        /// makes the two calls itself.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 attendance type definitions, using each id from 1 to 33
        /// once. EventsPeriod entries name an event type through BeginEventId and BeginEventCode,
        /// while AbsencePeriod entries set both to -1. ToWorkTime, IsBreak, Holiday and the
        /// AttendanceType kind (Attendance, Overtime or Absence) vary from entry to entry.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on every call, so running SetupEmployee once per test replaces
            // the catalogue instead of appending a second copy.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR's BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of the
            // entry event built in SetupEmployee. 'PR' is also the code whose sum the work-time
            // attendance test asserts as 7:31.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 1,
                                         Code = "PR",
                                         Name = "Praca",
                                         ShortName = "",
                                         Color = -4207141,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 1,
                                         BeginEventCode = 0,
                                         PredefinedCode = "PR",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // PP's BeginEventId 2 and BeginEventCode 16 equal the exit event's EventTypeId and
            // EventCode. Unlike PR, it has ToWorkTime set to false.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 2,
                                         Code = "PP",
                                         Name = "Poza pracą",
                                         ShortName = "",
                                         Color = -1286,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 2,
                                         BeginEventCode = 16,
                                         PredefinedCode = "PP",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // WS has ToWorkTime true and is not a break. No event in this test has EventCode 17,
            // and none has any code other than 0 or 16, so only PR and PP share a code pair with
            // an event.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 3,
                                         Code = "WS",
                                         Name = "Wyjście służbowe",
                                         ShortName = "",
                                         Color = -4565549,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 3,
                                         BeginEventCode = 17,
                                         PredefinedCode = "WS",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // SN is one of three entries with IsBreak true (SN, PO, US2). SN and US2 keep
            // ToWorkTime true.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 4,
                                         Code = "SN",
                                         Name = "Śniadanie",
                                         ShortName = "",
                                         Color = -10496,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 4,
                                         BeginEventCode = 18,
                                         PredefinedCode = "SN",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = true,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // PO is the only break entry that pairs IsBreak true with ToWorkTime false.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 5,
                                         Code = "PO",
                                         Name = "Przerwa obiadowa",
                                         ShortName = "",
                                         Color = -2448096,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 5,
                                         BeginEventCode = 19,
                                         PredefinedCode = "PO",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = true,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // For ids 1 to 5, BeginEventId equals AttendanceTypeId. From ZP on the two differ: ZP
            // is id 6 but has BeginEventId 11.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 6,
                                         Code = "ZP",
                                         Name = "Zwolnienie się pracownika",
                                         ShortName = "",
                                         Color = -38476,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 11,
                                         BeginEventCode = 25,
                                         PredefinedCode = "ZP",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // DYZ is id 7 with BeginEventId 12 and code 26. Like 17 of the 20 EventsPeriod entries
            // it counts toward work time; only PP, PO and ZP do not.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 7,
                                         Code = "DYZ",
                                         Name = "Dyżur",
                                         ShortName = "",
                                         Color = -6987,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 12,
                                         BeginEventCode = 26,
                                         PredefinedCode = "DYZ",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // WSZ takes BeginEventId 18 and code 150, while ids 9 to 13 after it use BeginEventIds
            // 13 to 17, so BeginEventId does not rise with list position.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 8,
                                         Code = "WSZ",
                                         Name = "Wyjście służbowe z automatycznym zamknięciem",
                                         ShortName = "",
                                         Color = -2252579,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 18,
                                         BeginEventCode = 150,
                                         PredefinedCode = "WSZ",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // US1 opens the user range; US1 to US5 use BeginEventCodes 101 to 105.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 9,
                                         Code = "US1",
                                         Name = "Użytkownika1",
                                         ShortName = "",
                                         Color = -11861886,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 13,
                                         BeginEventCode = 101,
                                         PredefinedCode = "US1",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // US2 is the one user-range entry with IsBreak true.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 10,
                                         Code = "US2",
                                         Name = "Przerwa na karmienie",
                                         ShortName = "",
                                         Color = -989556,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 14,
                                         BeginEventCode = 102,
                                         PredefinedCode = "US2",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = true,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 11,
                                         Code = "US3",
                                         Name = "Użytkownika3",
                                         ShortName = "",
                                         Color = -3851,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 15,
                                         BeginEventCode = 103,
                                         PredefinedCode = "US3",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // US4 has BeginEventId 16 and code 104, following the same step of one as US1 to US5.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 12,
                                         Code = "US4",
                                         Name = "Użytkownika4",
                                         ShortName = "",
                                         Color = -1015680,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 16,
                                         BeginEventCode = 104,
                                         PredefinedCode = "US4",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // US5 closes the user range with BeginEventId 17 and code 105. Its IsBreak is false.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 13,
                                         Code = "US5",
                                         Name = "Przerwa ",
                                         ShortName = "",
                                         Color = -329006,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 17,
                                         BeginEventCode = 105,
                                         PredefinedCode = "US5",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // PNP and P15 carry ids 31 and 32 but sit before ids 26 to 30 in the list, so list
            // position does not follow AttendanceTypeId.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 31,
                                         Code = "PNP",
                                         Name = "Przerwa na papierosa",
                                         ShortName = "",
                                         Color = -5658199,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 22,
                                         BeginEventCode = 36,
                                         PredefinedCode = "PNP",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // P15 uses BeginEventId 23 and code 37, continuing from PNP's 22 and 36.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 32,
                                         Code = "P15",
                                         Name = "Przerwa do 15 min",
                                         ShortName = "",
                                         Color = -4684277,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 23,
                                         BeginEventCode = 37,
                                         PredefinedCode = "P15",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Attendance
                                     });
            // N1 starts the five Overtime entries: ids 26 to 30, BeginEventIds 6 to 10 and codes
            // 20 to 24. No event in this test has EventCode 20 to 24, and the tests expect each N1
            // to N5 sum to be zero.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 26,
                                         Code = "N1",
                                         Name = "Nadgodziny 50%",
                                         ShortName = "",
                                         Color = -657931,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 6,
                                         BeginEventCode = 20,
                                         PredefinedCode = "N1",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // N2 has code 21, which its zero-sum test depends on no event carrying.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 27,
                                         Code = "N2",
                                         Name = "Nadgodziny 100%",
                                         ShortName = "",
                                         Color = -1842205,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 7,
                                         BeginEventCode = 21,
                                         PredefinedCode = "N2",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // N3 has code 22.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 28,
                                         Code = "N3",
                                         Name = "Nadgodziny 3",
                                         ShortName = "",
                                         Color = -3618616,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 8,
                                         BeginEventCode = 22,
                                         PredefinedCode = "N3",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // N4 has code 23.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 29,
                                         Code = "N4",
                                         Name = "Nadgodziny 4",
                                         ShortName = "",
                                         Color = -9605779,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 9,
                                         BeginEventCode = 23,
                                         PredefinedCode = "N4",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // N5 has code 24 and is the last Overtime entry.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 30,
                                         Code = "N5",
                                         Name = "Nadgodziny 5",
                                         ShortName = "",
                                         Color = -5526613,
                                         PeriodType = TaAttendancePeriodType.EventsPeriod,
                                         BeginEventId = 10,
                                         BeginEventCode = 24,
                                         PredefinedCode = "N5",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Overtime
                                     });
            // NN starts the AbsencePeriod entries. Each of them has BeginEventId and
            // BeginEventCode of -1, so no event type here shares their code pair, and with
            // _absences empty none has an absence record either.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 14,
                                         Code = "NN",
                                         Name = "Nieobecność nieusprawiedliwiona",
                                         ShortName = "",
                                         Color = -16777216,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = "NN",
                                         ToWorkTime = false,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // NU differs from NN in ToWorkTime, which is true here and false for NN.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 15,
                                         Code = "NU",
                                         Name = "Nieobecność usprawiedliwiona",
                                         ShortName = "",
                                         Color = -1468806,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = "NU",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // DE is an Absence entry that counts toward work time and has Holiday false.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 16,
                                         Code = "DE",
                                         Name = "Delegacja",
                                         ShortName = "",
                                         Color = -12042869,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = "DE",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // ONC is the first entry with Holiday true. The flag is also true on UW, UWZ, UM, UT,
            // UWY, UB and UO, and false on NN, NU, DE, KR and CH.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 17,
                                         Code = "ONC",
                                         Name = "Opieka nad członkiem rodziny",
                                         ShortName = "",
                                         Color = -3308225,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = "KR",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // UW begins the run of Holiday entries from UW through UO.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 19,
                                         Code = "UW",
                                         Name = "Urlop wypoczynkowy",
                                         ShortName = "",
                                         Color = -12799119,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = "UWY",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // UB is the only Holiday entry with ToWorkTime false. NN is the only other absence
            // type with ToWorkTime false.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 24,
                                         Code = "UB",
                                         Name = "Urlop bezpłatny",
                                         ShortName = "",
                                         Color = -16713062,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
                                         BeginEventId = -1,
                                         BeginEventCode = -1,
                                         PredefinedCode = "UO",
                                         ToWorkTime = true,
                                         Holiday = true,
                                         ToLeaveAllowance = false,
                                         IsBreak = false,
                                         AttendanceType = AdditionalsType.Absence
                                     });
            // CH, id 33, is appended last; with it, each id from 1 to 33 appears exactly once.
            _attendancetypes.Add(
                                 new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 33,
                                         Code = "CH",
                                         Name = "Zwolnienie chorobowe",
                                         ShortName = "",
                                         Color = -5103070,
                                         PeriodType = TaAttendancePeriodType.AbsencePeriod,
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
        /// Builds all inputs for the day into the fields: both bounds, the employee with a one-day
        /// calendar, the attendance type catalogue, two events, and empty absence and holiday
        /// lists. Each field SetupTest reads gets a new object here, so a second call replaces the
        /// data instead of extending it.
        /// </summary>
        private void SetupEmployee()
        {
            // These bounds hold the same instant as the calendar's WorkDayDate and
            // BegFirstShiftDate. SetupTest, not this line, adds the day of margin on each side.
            _fromDateTime = new DateTime(2013, 1, 10, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 10, 0, 0, 0);

            // The employee's calendar holds one TaCalendarWorkDayDef, a WorkDay with FixedTime
            // hours. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee =
                new TaEmployee
                {
                    EmployeeId = 1,
                    EmployeeTaid = "003",
                    LastName = "Nowicki",
                    FirstName = "Adam",
                    Calendar =
                        new TaCalendar
                        {
                            CalendarId = 0,
                            CalendarName = "Kalendarz_001",
                            CalendarYear = 2013,
                            CalendarDays
                                =
                    new List<TaCalendarWorkDayDef>
                    {
                        new TaCalendarWorkDayDef
                        {
                            // Scheduled hours run from 07:00 to 15:00, which is 8 hours and equals
                            // WorkHoursNorm. DayDefBegin 05:00 and DayDefEnd 17:00 bound a 12-hour
                            // window that contains both events. DelayAfterTime is 07:00, the same
                            // as StartWork. The night range from 22:00 to 06:00 crosses midnight
                            // and touches neither event. Breaks, Overtimes, Shifts and both
                            // constraint lists are empty lists, not null.
                            WorkDayDate = new DateTime(2013, 1, 10, 0, 0, 0),
                            DayDefinitionId = 2264,
                            Code = "DR7",
                            Name = "Dzień roboczy 7-15",
                            ColorCode = -12490271,
                            WorkDayType = TaWorkDayType.WorkDay,
                            WorkingTimeType = TaWorkingTimeType.FixedTime,
                            DayDefBegin =
                                new DateTime(2013, 1, 10, 5, 0, 0),
                            DayDefEnd =
                                new DateTime(2013, 1, 10, 17, 0, 0),
                            StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                            EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                            TimeForExit = 0,
                            LaterExitTime = DateTime.MinValue,
                            EarlierEntryTime = DateTime.MinValue,
                            OvertimeCalcType = 0,
                            WorkHoursNorm = new TimeSpan(8, 0, 0),
                            NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                            NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                            NumberOfShifts = 0,
                            BegFirstShiftDate = new DateTime(2013, 1, 10, 0, 0, 0),
                            BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                            BeginWorkPrecisionEnabled = false,
                            EndWorkPrecisionEnabled = false,
                            BeginWorkPrecision = 30,
                            EndWorkPrecision = 30,
                            BeginWorkMargin = 5,
                            EndWorkMargin = 3,
                            DelayAfterTime = new DateTime(2000, 1, 1, 7, 0, 0),
                            EarlierExitBeforeTime = DateTime.MinValue,
                            SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                            Breaks = new List<TaAttendanceInterval>(),
                            Overtimes = new List<TaAttendanceInterval>(),
                            Shifts = new List<TaManualShift>(),
                            ListNormativeMinConstraints = new List<TaConstraint>(),
                            ListNormativeMaxConstraints = new List<TaConstraint>()
                        }
                    }
                        },
                    Groupid = 1,
                    EmploymentDate = DateTime.MinValue,
                    DismissDate = DateTime.MinValue
                };

            // Called here so the catalogue is rebuilt together with the employee and events,
            // before SetupTest reads it.
            setupAttendanceTypes();

            // Exactly two events, both for _employee and neither deleted: an entry and then an
            // exit, in time order.
            _events = new List<TaEvent>();
            // The entry event has type id 1 and code 0, the same pair PR names as its BeginEventId
            // and BeginEventCode. It is recorded at 07:29:10, 29 min 10 s after the 07:00 start.
            _events.Add(
                        new TaEvent
                        {
                            EventID = 3,
                            AnEmployee = _employee,
                            EventController = new TaControlPoint
                            {
                                ControlPointId = 0,
                                ControlPointTaid = "3",
                                Address = 3,
                                Name = "Wejście Biuro",
                                IsActive = false,
                                AttypeId = 0,
                                IpAddress = "",
                                IpPort = 0
                            },
                            EventDate = new DateTime(2013, 1, 10, 7, 29, 10),
                            IsDeleted = false,
                            TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
                        });

            // The exit event has type id 2 and code 16, the pair PP names. It is recorded at
            // 15:27:10, which is 7 h 58 min after the entry and 27 min 10 s after the 15:00 end.
            _events.Add(
                        new TaEvent
                        {
                            EventID = 4,
                            AnEmployee = _employee,
                            EventController = new TaControlPoint
                            {
                                ControlPointId = 0,
                                ControlPointTaid = "4",
                                Address = 4,
                                Name = "Wyjście Biuro",
                                IsActive = false,
                                AttypeId = 0,
                                IpAddress = "",
                                IpPort = 0
                            },
                            EventDate = new DateTime(2013, 1, 10, 15, 27, 10),
                            IsDeleted = false,
                            TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
                        });

            // No absences are given, so no AbsencePeriod type in the catalogue has an entry in
            // this period.
            _absences = new List<TaAbsence>();

            // No holidays are given. Together with the WorkDay type of the calendar day, this is
            // the setting in which the Sunday and holiday test expects zero.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Work time: the expected result is 7:31. From the 07:29:10 entry to the 15:00 scheduled
        /// end is 7:30:50, while entry to exit is 7:58:00. The 27 min 10 s after 15:00 are
        /// therefore not part of the expected work time.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsWorkTimeOK()
        {
            // Fresh employee, events and catalogue come first, then SetupTest wraps them; every
            // test below repeats this order.
            SetupEmployee();
            SetupTest();

            // Runs the calculation over WorkPeriod; the totals are read afterwards through
            // WorkHistory(), not from WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // TimeSpan(7, 31, 0) means hours, minutes and seconds. The comparison is exact, so a
            // result of 7:30:50 would fail it.
            Assert.AreEqual(new TimeSpan(7, 31, 0), calcTime);
        }

        /// <summary>
        /// Total time: 15:27:10 minus 07:29:10 is exactly 7 h 58 min. That is the full span between
        /// the two events, not cut to the 07:00–15:00 schedule.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // This is the same calculation as in the other tests; only the value read afterwards
            // differs.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(7, 58, 0), calcTime);
        }

        /// <summary>
        /// Work time by attendance code: the 'PR' sum is expected to equal the overall work time of
        /// 7:31. With only PR's entry event and PP's exit event present, all counted work is
        /// expected under PR.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // 'PR' matches both Code and PredefinedCode of AttendanceTypeId 1 in the catalogue.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 31, 0), calcTime);
        }

        /// <summary>
        /// Night time: the night range runs from 22:00 to 06:00 and the events span 07:29:10 to
        /// 15:27:10, so no minute falls inside it and zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Overtime: zero is expected even though the exit is 27 min 10 s after the 15:00 end. The
        /// day's Overtimes list is empty and OvertimeCalcType is 0.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// N1 sum: zero is expected, and no event carries EventCode 20, N1's BeginEventCode.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// N2 sum: zero is expected, with no event carrying code 21.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// N3 sum: zero is expected, with no event carrying code 22.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// N4 sum: zero is expected, with no event carrying code 23.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// N5 sum: zero is expected, with no event carrying code 24.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Sunday and holiday time: zero is expected for a day whose WorkDayType is WorkDay and
        /// whose holiday list is empty, even with SundayAndHolidayStartTime set to 5:00.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Delays: the entry at 07:29:10 is 29 min 10 s after DelayAfterTime 07:00. The expected
        /// value is 0:29:00, so the extra 10 seconds are not part of it.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 29, 0), calcTime);
        }

        /// <summary>
        /// Earlier exits: zero is expected, because the exit at 15:27:10 comes after EndWork 15:00;
        /// EarlierExitBeforeTime is DateTime.MinValue.
        /// </summary>
        [Test]
        public void BrandenMckay2013_01_10_2013_01_10IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }
    }
}
