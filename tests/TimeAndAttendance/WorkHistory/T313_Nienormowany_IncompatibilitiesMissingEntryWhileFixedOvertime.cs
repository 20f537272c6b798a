/*
 * Builds one employee's timekeeping scenario in memory, runs the calculation engine over it and
 * asserts that HasError reports false for TaErrorCode.OutOfWorkTimeEvents on a single day.
 * SetupEmployee fills every private field: seven calendar day definitions, each with a two-hour
 * overtime interval, a table of 38 attendance types, an entry event and an exit event on the day
 * under test, and empty absence, hourly absence and holiday lists. SetupTest then copies those
 * fields into a new TaWorkPeriod that reaches one day either side of that day. The test method
 * calls the two setups in that order, hands the period to CalculationEngine, reads the work
 * history back and checks it.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture deriving from TestBase. HasError, which the test method calls, is not declared
    /// in this class, so it is inherited. All scenario data is held in instance fields that
    /// SetupEmployee overwrites on every call, so one instance can run the setup repeatedly without
    /// leftovers.
    /// </summary>
    [TestFixture]
    public class T313_Nienormowany_IncompatibilitiesMissingEntryWhileFixedOvertime : TestBase
    {
        /// <summary>
        /// Employee for the whole scenario, replaced by each SetupEmployee call. It owns the
        /// calendar whose seven day definitions are the schedule. Both events point back to this
        /// same instance through AnEmployee, so a replaced employee also needs rebuilt events,
        /// which SetupEmployee provides.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight of the day under test. SetupTest subtracts one day from it for the period
        /// start, so it must be assigned before SetupTest runs. Left at its default of
        /// DateTime.MinValue, that subtraction throws ArgumentOutOfRangeException.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight as _fromDateTime, so the day under test is a single day.
        /// SetupTest adds one day to it for the period end, which makes the whole period two days
        /// long.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Assigned an empty list at the end of SetupEmployee, so the period receives no holiday
        /// entries.
        /// </summary>
        private List<TaHoliday> _holidays;

        /// <summary>
        /// The two clock events of the scenario, both on the day under test and added in time
        /// order: entry at 06:17, then exit at 15:00. Rebuilt by every SetupEmployee call.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Assigned an empty list by SetupEmployee, so the period's Absences holds no entries.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Assigned an empty list by SetupEmployee, so the period's HourlyAbsences holds no
        /// entries.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance-type table filled by setupAttendanceTypes. It holds 38 entries whose
        /// AttendanceTypeId values run from 1 to 38, each used exactly once, but the entries are
        /// not stored in id order.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The period handed to CalculationEngine by the test method. SetupTest assigns a new
        /// instance on every call, so a period from an earlier setup is never reused.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs both setup steps in the order they need. SetupTest only reads fields that
        /// SetupEmployee assigns. On a fresh instance with the order reversed, _fromDateTime still
        /// holds DateTime.MinValue, and AddDays(-1) in SetupTest throws ArgumentOutOfRangeException
        /// before any period exists.
        /// </summary>
        public void InitializaData()
        {
            // Fills the day bounds, employee and calendar, attendance types, events and the three
            // empty lists.
            SetupEmployee();
            // Wraps those fields into WorkPeriod. This step must come second.
            SetupTest();
        }

        /// <summary>
        /// Packs the prepared fields into a TaWorkPeriod. For example, with _fromDateTime and
        /// _toDateTime both at midnight of the day under test, FromDateTime becomes midnight of the
        /// previous day and ToDateTime becomes midnight of the following day, a 48-hour span. The
        /// previous day has a definition among the seven calendar days. The following day has none,
        /// because the definitions jump from the day under test to three days later.
        /// </summary>
        private void SetupTest()
        {

            // Clears a period left by an earlier call before a new one is built.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }



            // SetupEmployee assigns new objects to the fields rather than changing the old ones. A
            // period built here therefore keeps the employee, events and lists it was given, even
            // after a later setup.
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
        /// Rebuilds the attendance-type table from scratch. The 38 entries fall into three groups
        /// by AttendanceType. There are 15 PrimaryType entries (ids 1 to 14 and 32) and 7 Overtime
        /// entries (ids 27 to 31, 37 and 38), all with PeriodType Work, and 16 Absence entries (ids
        /// 15 to 26 and 33 to 36) with PeriodType Absence. Every entry has an empty ShortName and
        /// ToLeaveAllowance false, and Code always equals PredefinedCode.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so repeated setups never add duplicate entries to an
            // earlier table.
            _attendancetypes = new List<TaAttendancePeriod>();

            // Id 1, code PR, counted toward work time. Its BeginEventId 1 and BeginEventCode 0 are
            // the same numbers as the EventTypeId and EventCode of the 06:17 entry event built
            // later in SetupEmployee. It is the only table entry with that pair.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 1,
                        Code = "PR",
                        Name = "Praca",
                        ShortName = "",
                        Color = -16727872,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 1,
                        BeginEventCode = 0,
                        PredefinedCode = "PR",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 2, code PP, with ToWorkTime false. Its BeginEventId 2 and BeginEventCode 16 are
            // the same numbers as the EventTypeId and EventCode of the 15:00 exit event, the only
            // other event in the scenario.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 2,
                        Code = "PP",
                        Name = "Poza pracą",
                        ShortName = "",
                        Color = -1910585,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 2,
                        BeginEventCode = 16,
                        PredefinedCode = "PP",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 3, code WS: BeginEventId 3, BeginEventCode 17, ToWorkTime true. No event in this
            // scenario carries type id 3 or code 17, so this entry pairs with neither clock event.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 3,
                        Code = "WS",
                        Name = "Wyjście służbowe",
                        ShortName = "",
                        Color = -16711681,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 3,
                        BeginEventCode = 17,
                        PredefinedCode = "WS",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 4, code SN: the first of the four entries with IsBreak true, which are ids 4, 5,
            // 11 and 32. Among those four, ids 4 and 11 have ToWorkTime true, while ids 5 and 32
            // have it false.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -8388652,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 4,
                        BeginEventCode = 18,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType =AdditionalsType.PrimaryType
                    }
                );
            // Id 5, code PO: a break like id 4, but with ToWorkTime false. Apart from id, codes,
            // name, color and event numbers, that flag is the only field that differs between the
            // two. Ids 1 to 5 are the only entries whose BeginEventId equals their
            // AttendanceTypeId.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -983041,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 5,
                        BeginEventCode = 19,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 6, code ZP, ToWorkTime false. Here BeginEventId becomes 11 and BeginEventCode 25,
            // so from this entry on the event id no longer follows the attendance type id.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 6,
                        Code = "ZP",
                        Name = "Wyjście prywatne",
                        ShortName = "",
                        Color = -657956,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 11,
                        BeginEventCode = 25,
                        PredefinedCode = "ZP",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 7, code DYZ: BeginEventId 12, BeginEventCode 26, counted toward work time, with
            // no break flag.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 7,
                        Code = "DYZ",
                        Name = "Dyżur",
                        ShortName = "",
                        Color = -32944,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 12,
                        BeginEventCode = 26,
                        PredefinedCode = "DYZ",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 8, code WSZ: BeginEventId 18 with BeginEventCode 150. Together with id 9 below
            // (code 151), these are the only event codes in the table above 105.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 8,
                        Code = "WSZ",
                        Name = "Wyjście służbowe z automatycznym zamknięciem",
                        ShortName = "",
                        Color = -8388480,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 18,
                        BeginEventCode = 150,
                        PredefinedCode = "WSZ",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 9, code WES: BeginEventId 19 and BeginEventCode 151, ToWorkTime true, in the
            // PrimaryType group like every entry before it.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 9,
                        Code = "WES",
                        Name = "Wejście służbowe z automatycznym otwarciem",
                        ShortName = "",
                        Color = -32,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 19,
                        BeginEventCode = 151,
                        PredefinedCode = "WES",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Ids 10 to 14 (codes US1 to US5) take their event numbers in step: id n has
            // BeginEventId n + 3 and BeginEventCode n + 91. For example, id 10 gets 13 and 101,
            // and id 14 gets 17 and 105.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 10,
                        Code = "US1",
                        Name = "Użytkownika 1",
                        ShortName = "",
                        Color = -10185235,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 13,
                        BeginEventCode = 101,
                        PredefinedCode = "US1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 11, code US2: the only entry among ids 10 to 14 with IsBreak true. It keeps
            // ToWorkTime true, so it is one of the two breaks that count toward work time.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US2",
                        Name = "Przerwa na karmienie",
                        ShortName = "",
                        Color = -16129,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 14,
                        BeginEventCode = 102,
                        PredefinedCode = "US2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 12, code US3, ToWorkTime false. Every calendar day definition repeats these exact
            // values as two separate TaAttendancePeriod instances, in MoveEntryAttendancePeriod
            // and MoveExitAttendancePeriod. A change to this entry does not reach those instances
            // and would have to be repeated there to keep them equal.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 12,
                        Code = "US3",
                        Name = "szatnia",
                        ShortName = "",
                        Color = -7722014,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 15,
                        BeginEventCode = 103,
                        PredefinedCode = "US3",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 13, code US4: BeginEventId 16, BeginEventCode 104, counted toward work time.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 13,
                        Code = "US4",
                        Name = "Użytkownika 4",
                        ShortName = "",
                        Color = -5952982,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 16,
                        BeginEventCode = 104,
                        PredefinedCode = "US4",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 14, code US5: BeginEventId 17, BeginEventCode 105. This is the last of the
            // consecutive ids 1 to 14.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 14,
                        Code = "US5",
                        Name = "Użytkownika 5",
                        ShortName = "",
                        Color = -10510688,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 17,
                        BeginEventCode = 105,
                        PredefinedCode = "US5",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 32, code PNP: a break with ToWorkTime false and BeginEventCode 30. It sits at
            // index 14, after id 14. Up to here each entry's index equals its id minus one, but
            // from this point that no longer holds.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 32,
                        Code = "PNP",
                        Name = "Przerwa na papierosa",
                        ShortName = "",
                        Color = -64,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 20,
                        BeginEventCode = 30,
                        PredefinedCode = "PNP",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.PrimaryType
                    }
                );
            // Id 27, code N1: the first Overtime entry. Ids 27 to 31 take BeginEventId 6 to 10 and
            // BeginEventCode 20 to 24 in step. The overtime intervals in the calendar build their
            // own TaAttendancePeriod instances with id 27 and code N1 rather than pointing at this
            // entry.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 27,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -4144960,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 6,
                        BeginEventCode = 20,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 28, code N2: Overtime with BeginEventId 7 and BeginEventCode 21, counted toward
            // work time.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 28,
                        Code = "N2",
                        Name = "Nadgodziny 100%",
                        ShortName = "",
                        Color = -8355712,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 7,
                        BeginEventCode = 21,
                        PredefinedCode = "N2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 29, code N3: Overtime with BeginEventId 8 and BeginEventCode 22, with the same
            // flags as ids 27 and 28.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 29,
                        Code = "N3",
                        Name = "Praca sobota niedziela",
                        ShortName = "",
                        Color = -12566464,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 8,
                        BeginEventCode = 22,
                        PredefinedCode = "N3",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 30, code N4: Overtime with BeginEventId 9 and BeginEventCode 23.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 30,
                        Code = "N4",
                        Name = "Nadgodziny 4",
                        ShortName = "",
                        Color = -3552823,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 9,
                        BeginEventCode = 23,
                        PredefinedCode = "N4",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 31, code N5: BeginEventId 10 and BeginEventCode 24, ending the run of Overtime
            // entries that have their own event numbers.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 31,
                        Code = "N5",
                        Name = "Czas na wyjście ",
                        ShortName = "",
                        Color = -6974059,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 10,
                        BeginEventCode = 24,
                        PredefinedCode = "N5",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 37, code NN: an Overtime entry with BeginEventId and BeginEventCode both -1, the
            // same pair that every Absence entry below uses. Unlike ids 27 to 31, it has no event
            // numbers of its own.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 37,
                        Code = "NN",
                        Name = "Nowe nadgodziny",
                        ShortName = "",
                        Color = -16728064,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = -1,
                        BeginEventCode = -1,
                        PredefinedCode = "NN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 38: Overtime with both event numbers -1. Its Code and PredefinedCode are
            // lowercase, unlike every other entry in the table.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 38,
                        Code = "nn2",
                        Name = "Nowe nadgodziny 2",
                        ShortName = "",
                        Color = -8323073,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = -1,
                        BeginEventCode = -1,
                        PredefinedCode = "nn2",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Overtime
                    }
                );
            // Id 15 opens the Absence group. Every entry in this group has PeriodType Absence,
            // AttendanceType Absence, and BeginEventId and BeginEventCode of -1. This entry has
            // ToWorkTime false. Within the group, only ids 15, 25 and 34 have ToWorkTime false.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 15,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 16, code NU: an Absence entry counted toward work time, without the Holiday flag.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 16,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 17, code DE: an Absence entry with ToWorkTime true and Holiday false, the same
            // flags as id 16.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 17,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 18, code ONC: the first entry with Holiday true. Eight entries carry that flag:
            // ids 18 and 20 to 26. All of them are in the Absence group.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 18,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 19, code KR: an Absence entry with Holiday false. It sits between the Holiday
            // entries 18 and 20.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 19,
                        Code = "KR",
                        Name = "Krwiodastwo",
                        ShortName = "",
                        Color = -16744320,
                        PeriodType = TaAttendancePeriodType.Absence,
                        BeginEventId = -1,
                        BeginEventCode = -1,
                        PredefinedCode = "KR",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 20, code UW: Absence with Holiday true and ToWorkTime true.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 20,
                        Code = "UW",
                        Name = "Urlop wypoczynkowy",
                        ShortName = "",
                        Color = -32513,
                        PeriodType = TaAttendancePeriodType.Absence,
                        BeginEventId = -1,
                        BeginEventCode = -1,
                        PredefinedCode = "UW",
                        ToWorkTime = true,
                        Holiday = true,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 21, code UWZ: the same flags as id 20.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 21,
                        Code = "UWZ",
                        Name = "Urlop na żądanie",
                        ShortName = "",
                        Color = -32513,
                        PeriodType = TaAttendancePeriodType.Absence,
                        BeginEventId = -1,
                        BeginEventCode = -1,
                        PredefinedCode = "UWZ",
                        ToWorkTime = true,
                        Holiday = true,
                        ToLeaveAllowance = false,
                        IsBreak = false,
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 22, code UM: Absence with Holiday true and ToWorkTime true.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 22,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 23, code UT: Absence with Holiday true and ToWorkTime true.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 23,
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
                    }
                );
            // Id 24, code UWY: Absence with Holiday true and ToWorkTime true.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 24,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 25, code UB: the only Holiday entry with ToWorkTime false. The other seven
            // Holiday entries all count toward work time.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 25,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 26, code UO: the last Holiday entry, with ToWorkTime true.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 26,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 33, code L4: Absence with ToWorkTime true and Holiday false. Ids 33 to 36 follow
            // id 26 and close the list.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 33,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 34, code NUN: Absence with ToWorkTime false and Holiday false, the same flag pair
            // as id 15.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 34,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 35, code SZ: Absence counted toward work time, with Holiday false.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 35,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
            // Id 36, code PZ: the last entry. After it, the table holds 38 types with ids 1 to 38.
            _attendancetypes.Add
                (
                    new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 36,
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
                        AttendanceType = AdditionalsType.Absence
                    }
                );
        }

        /// <summary>
        /// Builds every input except the period itself, in this order: the day bounds, the employee
        /// with an empty calendar, seven day definitions added one by one, the attendance-type
        /// table, the two events, and the empty absence, hourly absence and holiday lists. Each
        /// call assigns new objects to every field it sets, so calling it again resets the scenario
        /// instead of adding to it. SetupTest depends on it having run first.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are midnight of the same day. That day holds both events and the fifth
            // calendar definition, and the test method passes the same day to HasError.
            _fromDateTime = new DateTime(2021, 4, 16, 0, 0, 0);
            // The same value as _fromDateTime. Any widening of the period happens only in
            // SetupTest.
            _toDateTime = new DateTime(2021, 4, 16, 0, 0, 0);

            // The employee starts with an empty CalendarDays list, which the definitions below
            // fill. EmploymentDate and DismissDate are left at DateTime.MinValue, and CalendarYear
            // matches the year of every day definition.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "001",

                LastName = "Nowak",
                FirstName = "Adam",

                Calendar =
                    new TaCalendar
                    {
                        CalendarId = -1,
                        CalendarName =  "",
                        CalendarYear = 2021,
                        CalendarDays = new List<TaCalendarWorkDayDef>()
                    },

                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,

            };

            // First of seven day definitions, four days before the day under test, with
            // DayDefinitionId 6496. All seven share code D3, an 8-hour WorkHoursNorm, WorkDayType
            // Weekday and the same switches, and differ only in dates and id. DayDefBegin to
            // DayDefEnd runs from 05:00 to 05:00 the next day, and StartWork to EndWork from 00:00
            // to 00:00 the next day. Both windows are 24 hours, and all precision switches,
            // MoveEntry and MoveExit are off.
            TaCalendarWorkDayDef calendarDayWd
              = new TaCalendarWorkDayDef
              {
                  WorkDayDate = new DateTime(2021, 4, 12, 0, 0, 0),
                  DayDefinitionId = 6496,
                  Code = "D3",
                  Name = "Dzień nienormowany 8h",
                  ColorCode = -4145152,
                  WorkDayType = TaWorkDayType.Weekday,
                  WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                  DayDefBegin = new DateTime(2021, 4, 12, 5, 0, 0),
                  DayDefEnd = new DateTime(2021, 4, 13, 5, 0, 0),
                  StartWork = new DateTime(2021, 4, 12, 0, 0, 0),
                  EndWork = new DateTime(2021, 4, 13, 0, 0, 0),
                  TimeForExit = 10,
                  LaterExitTime = DateTime.MinValue,
                  EarlierEntryTime = DateTime.MinValue,
                  OvertimeCalcType = 0,
                  WorkHoursNorm = new TimeSpan(8, 0, 0),
                  NightTimeBegin = new DateTime(2021, 4, 12, 22, 0, 0),
                  NightTimeEnd = new DateTime(2021, 4, 12, 6, 0, 0),
                  NightTimeOvertime = null,
                  NumberOfShifts = 0,
                  BegFirstShiftDate = new DateTime(2021, 4, 12, 0, 0, 0),
                  BegEndWorkHour = new DateTime(2021, 4, 12, 5, 0, 0),
                  BeginWorkPrecisionEnabled = false,
                  EndWorkPrecisionEnabled = false,
                  BeginWorkPrecision = 30,
                  EndWorkPrecision = 30,
                  BeginWorkMargin = 5,
                  EndWorkMargin = 5,
                  CalcTimePrecisionEnabled = false,
                  CalcTimePrecision = 30,
                  CalcTimeMargin = 4,
                  SkipIntermediateEvents = false,
                  MoveEntry = false,
                  MoveEntryTime = new TimeSpan(0, 10, 0),
                  MoveEntryAttendancePeriod = new TaAttendancePeriod
                  {
                      AttendanceTypeId = 12,
                      Code = "US3",
                      Name = "szatnia",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.Work,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = false,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.PrimaryType
                  },
                  MoveExit = false,
                  MoveExitTime = new TimeSpan(0, -10, 0),
                  MoveExitAttendancePeriod = new TaAttendancePeriod
                  {
                      AttendanceTypeId = 12,
                      Code = "US3",
                      Name = "szatnia",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.Work,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = false,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.PrimaryType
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
                  ListNormativeMaxConstraints = new List<TaConstraint>(),
              };

            // Adds one interval of two hours, 13:00 to 15:00 on this definition's day. It is typed
            // with a fresh TaAttendancePeriod carrying id 27 and code N1, with Trim false. Every
            // definition gets the same interval on its own day, so the calendar holds seven
            // intervals in all.
            calendarDayWd.Overtimes.Add
                (
                    new TaAttendanceInterval
                    {
                        AttType = TaIntervalType.Overtimes,
                        BeginInterval = new DateTime(2021, 04, 12, 13, 0, 0),
                        EndInterval = new DateTime(2021, 04, 12, 15, 0, 0),
                        AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 27,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -4144960,
                            PeriodType = TaAttendancePeriodType.Work,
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
                    }
                );
            // Appends the definition. Reassigning calendarDayWd below creates a new object and
            // does not change the one added here.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Second definition, DayDefinitionId 6497, for the day after the first. Apart from the
            // dates and the id, it is identical to the first definition.
            calendarDayWd
                  = new TaCalendarWorkDayDef
                  {
                      WorkDayDate = new DateTime(2021, 4, 13, 0, 0, 0),
                      DayDefinitionId = 6497,
                      Code = "D3",
                      Name = "Dzień nienormowany 8h",
                      ColorCode = -4145152,
                      WorkDayType = TaWorkDayType.Weekday,
                      WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                      DayDefBegin = new DateTime(2021, 4, 13, 5, 0, 0),
                      DayDefEnd = new DateTime(2021, 4, 14, 5, 0, 0),
                      StartWork = new DateTime(2021, 4, 13, 0, 0, 0),
                      EndWork = new DateTime(2021, 4, 14, 0, 0, 0),
                      TimeForExit = 10,
                      LaterExitTime = DateTime.MinValue,
                      EarlierEntryTime = DateTime.MinValue,
                      OvertimeCalcType = 0,
                      WorkHoursNorm = new TimeSpan(8, 0, 0),
                      NightTimeBegin = new DateTime(2021, 4, 13, 22, 0, 0),
                      NightTimeEnd = new DateTime(2021, 4, 13, 6, 0, 0),
                      NightTimeOvertime = null,
                      NumberOfShifts = 0,
                      BegFirstShiftDate = new DateTime(2021, 4, 13, 0, 0, 0),
                      BegEndWorkHour = new DateTime(2021, 4, 13, 5, 0, 0),
                      BeginWorkPrecisionEnabled = false,
                      EndWorkPrecisionEnabled = false,
                      BeginWorkPrecision = 30,
                      EndWorkPrecision = 30,
                      BeginWorkMargin = 5,
                      EndWorkMargin = 5,
                      CalcTimePrecisionEnabled = false,
                      CalcTimePrecision = 30,
                      CalcTimeMargin = 4,
                      SkipIntermediateEvents = false,
                      MoveEntry = false,
                      MoveEntryTime = new TimeSpan(0, 10, 0),
                      MoveEntryAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
                      },
                      MoveExit = false,
                      MoveExitTime = new TimeSpan(0, -10, 0),
                      MoveExitAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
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
                      ListNormativeMaxConstraints = new List<TaConstraint>(),
                  };

            // The same two-hour N1 interval, 13:00 to 15:00, placed on this second day.
            calendarDayWd.Overtimes.Add
                    (
                        new TaAttendanceInterval
                        {
                            AttType = TaIntervalType.Overtimes,
                            BeginInterval = new DateTime(2021, 04, 13, 13, 0, 0),
                            EndInterval = new DateTime(2021, 04, 13, 15, 0, 0),
                            AttendanceType = new TaAttendancePeriod
                            {
                                AttendanceTypeId = 27,
                                Code = "N1",
                                Name = "Nadgodziny 50%",
                                ShortName = "",
                                Color = -4144960,
                                PeriodType = TaAttendancePeriodType.Work,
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
                        }
                    );
            // Appends the second definition. The list stays in date order.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Third definition, DayDefinitionId 6498, two days before the day under test, with the
            // same settings as the others.
            calendarDayWd
                  = new TaCalendarWorkDayDef
                  {
                      WorkDayDate = new DateTime(2021, 4, 14, 0, 0, 0),
                      DayDefinitionId = 6498,
                      Code = "D3",
                      Name = "Dzień nienormowany 8h",
                      ColorCode = -4145152,
                      WorkDayType = TaWorkDayType.Weekday,
                      WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                      DayDefBegin = new DateTime(2021, 4, 14, 5, 0, 0),
                      DayDefEnd = new DateTime(2021, 4, 15, 5, 0, 0),
                      StartWork = new DateTime(2021, 4, 14, 0, 0, 0),
                      EndWork = new DateTime(2021, 4, 15, 0, 0, 0),
                      TimeForExit = 10,
                      LaterExitTime = DateTime.MinValue,
                      EarlierEntryTime = DateTime.MinValue,
                      OvertimeCalcType = 0,
                      WorkHoursNorm = new TimeSpan(8, 0, 0),
                      NightTimeBegin = new DateTime(2021, 4, 14, 22, 0, 0),
                      NightTimeEnd = new DateTime(2021, 4, 14, 6, 0, 0),
                      NightTimeOvertime = null,
                      NumberOfShifts = 0,
                      BegFirstShiftDate = new DateTime(2021, 4, 14, 0, 0, 0),
                      BegEndWorkHour = new DateTime(2021, 4, 14, 5, 0, 0),
                      BeginWorkPrecisionEnabled = false,
                      EndWorkPrecisionEnabled = false,
                      BeginWorkPrecision = 30,
                      EndWorkPrecision = 30,
                      BeginWorkMargin = 5,
                      EndWorkMargin = 5,
                      CalcTimePrecisionEnabled = false,
                      CalcTimePrecision = 30,
                      CalcTimeMargin = 4,
                      SkipIntermediateEvents = false,
                      MoveEntry = false,
                      MoveEntryTime = new TimeSpan(0, 10, 0),
                      MoveEntryAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
                      },
                      MoveExit = false,
                      MoveExitTime = new TimeSpan(0, -10, 0),
                      MoveExitAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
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
                      ListNormativeMaxConstraints = new List<TaConstraint>(),
                  };

            // The two-hour N1 interval on the third day, again 13:00 to 15:00.
            calendarDayWd.Overtimes.Add
                (
                    new TaAttendanceInterval
                    {
                        AttType = TaIntervalType.Overtimes,
                        BeginInterval = new DateTime(2021, 04, 14, 13, 0, 0),
                        EndInterval = new DateTime(2021, 04, 14, 15, 0, 0),
                        AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 27,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -4144960,
                            PeriodType = TaAttendancePeriodType.Work,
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
                    }
                );
            // Appends the third definition.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Fourth definition, DayDefinitionId 6499, for the day before the day under test.
            // WorkPeriod.FromDateTime falls at the midnight that opens this day. Its DayDefEnd at
            // 05:00 reaches into the day under test. The 06:17 entry event lies 77 minutes after
            // this window closes, inside the next definition's window, which opens at 05:00.
            calendarDayWd
                          = new TaCalendarWorkDayDef
                          {
                              WorkDayDate = new DateTime(2021, 4, 15, 0, 0, 0),
                              DayDefinitionId = 6499,
                              Code = "D3",
                              Name = "Dzień nienormowany 8h",
                              ColorCode = -4145152,
                              WorkDayType = TaWorkDayType.Weekday,
                              WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                              DayDefBegin = new DateTime(2021, 4, 15, 5, 0, 0),
                              DayDefEnd = new DateTime(2021, 4, 16, 5, 0, 0),
                              StartWork = new DateTime(2021, 4, 15, 0, 0, 0),
                              EndWork = new DateTime(2021, 4, 16, 0, 0, 0),
                              TimeForExit = 10,
                              LaterExitTime = DateTime.MinValue,
                              EarlierEntryTime = DateTime.MinValue,
                              OvertimeCalcType = 0,
                              WorkHoursNorm = new TimeSpan(8, 0, 0),
                              NightTimeBegin = new DateTime(2021, 4, 15, 22, 0, 0),
                              NightTimeEnd = new DateTime(2021, 4, 15, 6, 0, 0),
                              NightTimeOvertime = null,
                              NumberOfShifts = 0,
                              BegFirstShiftDate = new DateTime(2021, 4, 15, 0, 0, 0),
                              BegEndWorkHour = new DateTime(2021, 4, 15, 5, 0, 0),
                              BeginWorkPrecisionEnabled = false,
                              EndWorkPrecisionEnabled = false,
                              BeginWorkPrecision = 30,
                              EndWorkPrecision = 30,
                              BeginWorkMargin = 5,
                              EndWorkMargin = 5,
                              CalcTimePrecisionEnabled = false,
                              CalcTimePrecision = 30,
                              CalcTimeMargin = 4,
                              SkipIntermediateEvents = false,
                              MoveEntry = false,
                              MoveEntryTime = new TimeSpan(0, 10, 0),
                              MoveEntryAttendancePeriod = new TaAttendancePeriod
                              {
                                  AttendanceTypeId = 12,
                                  Code = "US3",
                                  Name = "szatnia",
                                  ShortName = "",
                                  Color = -7722014,
                                  PeriodType = TaAttendancePeriodType.Work,
                                  BeginEventId = 15,
                                  BeginEventCode = 103,
                                  PredefinedCode = "US3",
                                  ToWorkTime = false,
                                  Holiday = false,
                                  ToLeaveAllowance = false,
                                  IsBreak = false,
                                  AttendanceType = AdditionalsType.PrimaryType
                              },
                              MoveExit = false,
                              MoveExitTime = new TimeSpan(0, -10, 0),
                              MoveExitAttendancePeriod = new TaAttendancePeriod
                              {
                                  AttendanceTypeId = 12,
                                  Code = "US3",
                                  Name = "szatnia",
                                  ShortName = "",
                                  Color = -7722014,
                                  PeriodType = TaAttendancePeriodType.Work,
                                  BeginEventId = 15,
                                  BeginEventCode = 103,
                                  PredefinedCode = "US3",
                                  ToWorkTime = false,
                                  Holiday = false,
                                  ToLeaveAllowance = false,
                                  IsBreak = false,
                                  AttendanceType = AdditionalsType.PrimaryType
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
                              ListNormativeMaxConstraints = new List<TaConstraint>(),
                          };

            // The two-hour N1 interval on the fourth day. It ends well before the 06:17 entry on
            // the following day.
            calendarDayWd.Overtimes.Add
                (
                    new TaAttendanceInterval
                    {
                        AttType = TaIntervalType.Overtimes,
                        BeginInterval = new DateTime(2021, 04, 15, 13, 0, 0),
                        EndInterval = new DateTime(2021, 04, 15, 15, 0, 0),
                        AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 27,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -4144960,
                            PeriodType = TaAttendancePeriodType.Work,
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
                    }
                );
            // Appends the fourth definition.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Definition for the day under test, DayDefinitionId 6500. Its 05:00-to-05:00 window
            // holds both events: the entry at 06:17 and the exit at 15:00. The two events are 8
            // hours 43 minutes apart, which is 43 minutes over the 8-hour WorkHoursNorm. StartWork
            // at 00:00 and EndWork at 00:00 the next day also enclose both events.
            calendarDayWd
                  = new TaCalendarWorkDayDef
                  {
                      WorkDayDate = new DateTime(2021, 4, 16, 0, 0, 0),
                      DayDefinitionId = 6500,
                      Code = "D3",
                      Name = "Dzień nienormowany 8h",
                      ColorCode = -4145152,
                      WorkDayType = TaWorkDayType.Weekday,
                      WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                      DayDefBegin = new DateTime(2021, 4, 16, 5, 0, 0),
                      DayDefEnd = new DateTime(2021, 4, 17, 5, 0, 0),
                      StartWork = new DateTime(2021, 4, 16, 0, 0, 0),
                      EndWork = new DateTime(2021, 4, 17, 0, 0, 0),
                      TimeForExit = 10,
                      LaterExitTime = DateTime.MinValue,
                      EarlierEntryTime = DateTime.MinValue,
                      OvertimeCalcType = 0,
                      WorkHoursNorm = new TimeSpan(8, 0, 0),
                      NightTimeBegin = new DateTime(2021, 4, 16, 22, 0, 0),
                      NightTimeEnd = new DateTime(2021, 4, 16, 6, 0, 0),
                      NightTimeOvertime = null,
                      NumberOfShifts = 0,
                      BegFirstShiftDate = new DateTime(2021, 4, 16, 0, 0, 0),
                      BegEndWorkHour = new DateTime(2021, 4, 16, 5, 0, 0),
                      BeginWorkPrecisionEnabled = false,
                      EndWorkPrecisionEnabled = false,
                      BeginWorkPrecision = 30,
                      EndWorkPrecision = 30,
                      BeginWorkMargin = 5,
                      EndWorkMargin = 5,
                      CalcTimePrecisionEnabled = false,
                      CalcTimePrecision = 30,
                      CalcTimeMargin = 4,
                      SkipIntermediateEvents = false,
                      MoveEntry = false,
                      MoveEntryTime = new TimeSpan(0, 10, 0),
                      MoveEntryAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
                      },
                      MoveExit = false,
                      MoveExitTime = new TimeSpan(0, -10, 0),
                      MoveExitAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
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
                      ListNormativeMaxConstraints = new List<TaConstraint>(),
                  };

            // The 13:00 to 15:00 N1 interval on the day under test ends at exactly the exit
            // event's time. The 6 hours 43 minutes from entry to 13:00 come before it, so both
            // clock events lie outside the interval, not inside it.
            calendarDayWd.Overtimes.Add
                (
                    new TaAttendanceInterval
                    {
                        AttType = TaIntervalType.Overtimes,
                        BeginInterval = new DateTime(2021, 04, 16, 13, 0, 0),
                        EndInterval = new DateTime(2021, 04, 16, 15, 0, 0),
                        AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 27,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -4144960,
                            PeriodType = TaAttendancePeriodType.Work,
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
                    }
                );
            // Appends the definition for the day under test as the fifth entry in the calendar.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Sixth definition, DayDefinitionId 6501, three days after the day under test. The two
            // days in between have no definition. One of them is the day WorkPeriod.ToDateTime
            // falls on.
            calendarDayWd
              = new TaCalendarWorkDayDef
              {
                  WorkDayDate = new DateTime(2021, 4, 19, 0, 0, 0),
                  DayDefinitionId = 6501,
                  Code = "D3",
                  Name = "Dzień nienormowany 8h",
                  ColorCode = -4145152,
                  WorkDayType = TaWorkDayType.Weekday,
                  WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                  DayDefBegin = new DateTime(2021, 4, 19, 5, 0, 0),
                  DayDefEnd = new DateTime(2021, 4, 20, 5, 0, 0),
                  StartWork = new DateTime(2021, 4, 19, 0, 0, 0),
                  EndWork = new DateTime(2021, 4, 20, 0, 0, 0),
                  TimeForExit = 10,
                  LaterExitTime = DateTime.MinValue,
                  EarlierEntryTime = DateTime.MinValue,
                  OvertimeCalcType = 0,
                  WorkHoursNorm = new TimeSpan(8, 0, 0),
                  NightTimeBegin = new DateTime(2021, 4, 19, 22, 0, 0),
                  NightTimeEnd = new DateTime(2021, 4, 19, 6, 0, 0),
                  NightTimeOvertime = null,
                  NumberOfShifts = 0,
                  BegFirstShiftDate = new DateTime(2021, 4, 19, 0, 0, 0),
                  BegEndWorkHour = new DateTime(2021, 4, 19, 5, 0, 0),
                  BeginWorkPrecisionEnabled = false,
                  EndWorkPrecisionEnabled = false,
                  BeginWorkPrecision = 30,
                  EndWorkPrecision = 30,
                  BeginWorkMargin = 5,
                  EndWorkMargin = 5,
                  CalcTimePrecisionEnabled = false,
                  CalcTimePrecision = 30,
                  CalcTimeMargin = 4,
                  SkipIntermediateEvents = false,
                  MoveEntry = false,
                  MoveEntryTime = new TimeSpan(0, 10, 0),
                  MoveEntryAttendancePeriod = new TaAttendancePeriod
                  {
                      AttendanceTypeId = 12,
                      Code = "US3",
                      Name = "szatnia",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.Work,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = false,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.PrimaryType
                  },
                  MoveExit = false,
                  MoveExitTime = new TimeSpan(0, -10, 0),
                  MoveExitAttendancePeriod = new TaAttendancePeriod
                  {
                      AttendanceTypeId = 12,
                      Code = "US3",
                      Name = "szatnia",
                      ShortName = "",
                      Color = -7722014,
                      PeriodType = TaAttendancePeriodType.Work,
                      BeginEventId = 15,
                      BeginEventCode = 103,
                      PredefinedCode = "US3",
                      ToWorkTime = false,
                      Holiday = false,
                      ToLeaveAllowance = false,
                      IsBreak = false,
                      AttendanceType = AdditionalsType.PrimaryType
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
                  ListNormativeMaxConstraints = new List<TaConstraint>(),
              };

            // The two-hour N1 interval on the sixth day, outside the period built by SetupTest.
            calendarDayWd.Overtimes.Add
                (
                    new TaAttendanceInterval
                    {
                        AttType = TaIntervalType.Overtimes,
                        BeginInterval = new DateTime(2021, 04, 19, 13, 0, 0),
                        EndInterval = new DateTime(2021, 04, 19, 15, 0, 0),
                        AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 27,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -4144960,
                            PeriodType = TaAttendancePeriodType.Work,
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
                    }
                );
            // Appends the sixth definition.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Seventh and last definition, DayDefinitionId 6502, for the day after the sixth. It
            // is also outside the period, with the same settings as the rest.
            calendarDayWd
                  = new TaCalendarWorkDayDef
                  {
                      WorkDayDate = new DateTime(2021, 4, 20, 0, 0, 0),
                      DayDefinitionId = 6502,
                      Code = "D3",
                      Name = "Dzień nienormowany 8h",
                      ColorCode = -4145152,
                      WorkDayType = TaWorkDayType.Weekday,
                      WorkingTimeType = TaWorkingTimeType.AllowBreakPayment,
                      DayDefBegin = new DateTime(2021, 4, 20, 5, 0, 0),
                      DayDefEnd = new DateTime(2021, 4, 21, 5, 0, 0),
                      StartWork = new DateTime(2021, 4, 20, 0, 0, 0),
                      EndWork = new DateTime(2021, 4, 21, 0, 0, 0),
                      TimeForExit = 10,
                      LaterExitTime = DateTime.MinValue,
                      EarlierEntryTime = DateTime.MinValue,
                      OvertimeCalcType = 0,
                      WorkHoursNorm = new TimeSpan(8, 0, 0),
                      NightTimeBegin = new DateTime(2021, 4, 20, 22, 0, 0),
                      NightTimeEnd = new DateTime(2021, 4, 20, 6, 0, 0),
                      NightTimeOvertime = null,
                      NumberOfShifts = 0,
                      BegFirstShiftDate = new DateTime(2021, 4, 20, 0, 0, 0),
                      BegEndWorkHour = new DateTime(2021, 4, 20, 5, 0, 0),
                      BeginWorkPrecisionEnabled = false,
                      EndWorkPrecisionEnabled = false,
                      BeginWorkPrecision = 30,
                      EndWorkPrecision = 30,
                      BeginWorkMargin = 5,
                      EndWorkMargin = 5,
                      CalcTimePrecisionEnabled = false,
                      CalcTimePrecision = 30,
                      CalcTimeMargin = 4,
                      SkipIntermediateEvents = false,
                      MoveEntry = false,
                      MoveEntryTime = new TimeSpan(0, 10, 0),
                      MoveEntryAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
                      },
                      MoveExit = false,
                      MoveExitTime = new TimeSpan(0, -10, 0),
                      MoveExitAttendancePeriod = new TaAttendancePeriod
                      {
                          AttendanceTypeId = 12,
                          Code = "US3",
                          Name = "szatnia",
                          ShortName = "",
                          Color = -7722014,
                          PeriodType = TaAttendancePeriodType.Work,
                          BeginEventId = 15,
                          BeginEventCode = 103,
                          PredefinedCode = "US3",
                          ToWorkTime = false,
                          Holiday = false,
                          ToLeaveAllowance = false,
                          IsBreak = false,
                          AttendanceType = AdditionalsType.PrimaryType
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
                      ListNormativeMaxConstraints = new List<TaConstraint>(),
                  };

            // The last of the seven identical N1 intervals, 13:00 to 15:00.
            calendarDayWd.Overtimes.Add
                (
                    new TaAttendanceInterval
                    {
                        AttType = TaIntervalType.Overtimes,
                        BeginInterval = new DateTime(2021, 04, 20, 13, 0, 0),
                        EndInterval = new DateTime(2021, 04, 20, 15, 0, 0),
                        AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 27,
                            Code = "N1",
                            Name = "Nadgodziny 50%",
                            ShortName = "",
                            Color = -4144960,
                            PeriodType = TaAttendancePeriodType.Work,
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
                    }
                );
            // Appends the seventh definition. The calendar now holds seven days, with two missing
            // days after the fifth.
            _employee.Calendar.CalendarDays.Add(calendarDayWd);

            // Builds the attendance-type table here, after the calendar and before the events.
            // Neither the calendar definitions nor the events read the list, because the calendar
            // builds its own TaAttendancePeriod instances, so nothing above or below depends on
            // this position.
            setupAttendanceTypes();

            // A fresh event list, so events from an earlier setup never remain.
            _events = new List<TaEvent>();
            // Entry event at 06:17 on the day under test, EventID 1, pointing at the current
            // _employee. Its TaType has EventTypeId 1 and EventCode 0, the numbers that the PR
            // attendance type lists as BeginEventId and BeginEventCode. The controller is a new
            // TaControlPoint with ControlPointId 0 and IsActive false.
            _events.Add(
            new TaEvent
            {
                EventID = 1,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2021, 4, 16, 6, 17, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            }
           );
            // Exit event at 15:00, EventID 2, with EventTypeId 2 and EventCode 16, the numbers the
            // PP attendance type carries. Its controller has the same values as the entry event's
            // but is a separate instance. With this event added, the day under test holds an entry
            // and a later exit, in that order.
            _events.Add(
            new TaEvent
            {
                EventID = 2,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2021, 4, 16, 15, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                },
            }

           );

            // Empty, so the period carries no absence entries.
            _absences = new List<TaAbsence>();

            // Empty, so the period carries no hourly absence entries.
            _absenceHours = new List<TaAbsenceHourly>();

            // Empty, so the period carries no holiday entries.
            _holidays = new List<TaHoliday>();
        }
        /// <summary>
        /// Recreates the scenario, runs the calculation and asserts on one error code for one day.
        /// Only OutOfWorkTimeEvents on the day under test is checked. Other error codes, and the
        /// other day inside the 48-hour period, are not asserted here.
        /// </summary>
        [Test]
        public void MuhannadArabIsMissingExitOK()
        {
            // Called directly rather than through InitializaData, in the same required order:
            // employee and data first, then the period.
            SetupEmployee();
            // Builds the period from the fields just filled, so each run of the test starts from
            // new data.
            SetupTest();
            // The engine receives the whole period, running from the day before the day under test
            // to the day after it, not only the day itself. The work history is read only after
            // this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Generate results for each day
            ITaWorkHistory procResult = CalculationEngine.WorkHistory();

            // HasError receives the history, the day under test at midnight (the same value as
            // _fromDateTime) and the error code. The test passes only when it returns false.
            bool hasErrors = HasError(procResult, new DateTime(2021, 4, 16), TaErrorCode.OutOfWorkTimeEvents);
            // With false as the expected value, AreEqual fails and reports both values if HasError
            // returned true.
            Assert.AreEqual(false, hasErrors);
        }
    }
}
