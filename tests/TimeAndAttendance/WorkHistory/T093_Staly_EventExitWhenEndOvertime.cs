/*
 * Builds one employee's time-and-attendance input around a single fixed-schedule day, 2021-04-02,
 * runs the calculation engine on it and checks one reported total per test. SetupEmployee fills
 * private fields with a nine-day calendar from 03-29 to 04-06, the attendance-type table, four
 * entry and exit events and two holidays. SetupTest then packs those fields into the TaWorkPeriod
 * held in WorkPeriod. Each test runs the two setup methods in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one figure back through
 * CalculationEngine.WorkHistory(). All nonzero expectations follow from two attended spans:
 * 05:02–06:00 inside an N2 overtime window, and 12:00–18:00 inside the 07:00–15:00 schedule.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for one fixed-schedule day, 2021-04-02, with the 07:00–15:00 day definition and a
    /// 05:00–06:00 N2 overtime window. The day has two entry/exit pairs: 05:02 to 06:00:01, and
    /// 12:00 to 18:00. Every test rebuilds the whole input and runs the engine again, so no test
    /// depends on the order in which the tests run.
    /// </summary>
    [TestFixture()]
    public class T093_Staly_EventExitWhenEndOvertime : TestBase
    {
        #region private properties
        /// <summary>
        /// Together with the lists below, these are rebuilt by SetupEmployee on every call, so
        /// objects are never shared between tests.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both hold the tested day at midnight. SetupTest derives the period bounds from them by
        /// subtracting or adding one day, so moving either one changes which calendar days fall
        /// inside the period.
        /// </summary>
        private DateTime _fromDateTime, _toDateTime; 
        /// <summary>
        /// Set last in SetupEmployee to the two SW dates, 04-04 and 04-05, and handed to the engine
        /// as the period's Holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Four reader events in time order: entry, exit, entry, exit. Each one refers back to the
        /// _employee object of the same setup call through AnEmployee.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left as an empty list, so no absence record feeds any total. It is still a list and not
        /// null when SetupTest passes it on.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences, also empty. Like _absences, it goes into the period as an empty list.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Filled by setupAttendanceTypes, which SetupEmployee calls after the calendar is
        /// complete. SetupTest passes it as AttendanceTypes, and the result queries below take
        /// codes such as PR and N2 that appear in this table.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Public so that the engine input can be inspected after setup. SetupTest replaces it on
        /// every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion
        /// <summary>
        /// Builds the full input in the order the steps depend on each other: the employee and
        /// calendar first, then the work period that refers to them.
        /// </summary>
        public void InitializaData()
        {
            // Must come first, because SetupTest only reads fields that this call assigns.
            SetupEmployee();
            // SetupTest only copies the fields this call fills into a new period, so on a first
            // run, reversing the two calls would build the period from null fields. The test
            // methods repeat these two calls themselves in the same order.
            SetupTest();
        }


        /// <summary>
        /// Wraps the fields filled by SetupEmployee into the work period that is passed to the
        /// engine. It must run after SetupEmployee. Otherwise the employee, events, holidays and
        /// attendance types are null, or still hold the previous test's objects.
        /// </summary>
        private void SetupTest()
        {
            // Drops any period left from an earlier call so that each test runs on a freshly built
            // TaWorkPeriod.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The period is widened by one day on each side of the single tested day, 2021-04-01
            // to 2021-04-03. The calendar must therefore hold definitions for those neighbouring
            // days too. The calendar built below covers 03-29 to 04-06, which includes that range.
            WorkPeriod = new TaWorkPeriod() { Employee = _employee, FromDateTime = _fromDateTime.AddDays(-1), ToDateTime = _toDateTime.AddDays(1), Holidays = _holidays, EventsList = _events, Absences = _absences, HourlyAbsences = _absenceHours, AttendanceTypes = _attendancetypes };

        }
        /// <summary>
        /// Builds the attendance-type table that the engine looks up by code. The tests query PR
        /// and N1 to N5 by code, so these codes must stay present and unique.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list replaces the previous one on every call, so entries never pile up across
            // tests. Work-period types, the overtime types N1 to N6 and the absence types share
            // this one table and differ in PeriodType, AttendanceType and the begin event fields.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same code as the "Wejście" events below. PP has 16, the
            // same code as the "Wyjście" events. If either code changes, those events will no
            // longer map to these types.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // The expected 6:58 work time leaves out the 06:00:01–12:00 gap that follows a code-16
            // exit, which agrees with PP having ToWorkTime set to false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // No event in this fixture carries code 17, so nothing here starts WS. The same holds
            // for every type below whose begin code is neither 0 nor 16.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // SN is a break that still counts toward work time, with IsBreak and ToWorkTime both
            // true. PO on the next line is a break with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // PO, begin code 19, and US1 are the only break types in the table whose ToWorkTime is
            // false. No event starts either of them in these tests.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // ZP, like PP, has ToWorkTime false. Its BeginEventId 11 differs from its
            // AttendanceTypeId 6, so type ids and begin event ids are numbered separately.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // DYZ counts toward work time and starts on code 26. None of the four events carry
            // that code, so its total stays at zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // WSZ starts on code 150 and WES, further down, on 151. Neither code appears among the
            // events.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // US1 to US5 use begin codes 101 to 105 in order. US1 is a break kept out of work
            // time, while US2 and US3 are breaks that count toward it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Szatnia", ShortName = "", Color = -10185235, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // US2 starts on code 102 and is a break with ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // US3 has the same id 11 and code 103 as the type every calendar day uses for
            // MoveEntryAttendancePeriod and MoveExitAttendancePeriod. Those copies are separate
            // objects, and MoveEntry and MoveExit are false on every day.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // US4 is not a break and counts toward work time. No event uses its begin code 104.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // US5 differs from US4 only in id, begin event id and code, name and color. Its code
            // 105 is not carried by any event.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // PNP has id 31, out of sequence with its neighbours. Nothing in this fixture relies
            // on ids being contiguous or in list order.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = 0, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // WES starts on code 151, the highest begin code in the table. No event uses it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = 0, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // The overtime types N1 to N5 and N6 use AttendanceType 0, while the work-period types
            // above use 5. The test for each code expects zero except N2.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = 0 });
            // This N2 has BeginEventCode 21 and AttendanceType 0. The N2 attached to each D10
            // day's overtime interval is a separate object with BeginEventCode -1 and
            // AdditionalsType.Overtimes. Both carry id 27 and code N2, and the asserts query by
            // code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = 0 });
            // No event uses code 22 and no calendar day defines an N3 interval, so the N3 test
            // expects zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = 0 });
            // N4 is in the same position: no event uses begin code 23, and no day has an N4
            // interval.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = 0 });
            // N5 begins on code 24, which no event uses, so its expected total is zero as well.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = 0 });
            // N6 has no begin event (-1), so no reader event can start it. Time can only reach it
            // through the engine's own classification.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 39, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, PeriodType = 0, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = 0 });
            // Types from here on have PeriodType 1 and no begin event. They describe absences, and
            // none of them is used here, because the absence lists stay empty.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // NU is the first absence type that counts toward work time. Among the absence types,
            // only NN, UB and NUN have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // DE has the -1 begin id and code shared by every absence type, so none of them
            // matches the 0 or 16 codes of the events here.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // ONC is the first absence type with the Holiday flag set. The flag is set on nine
            // types: ONC, UW, UWZ, UM, UT, UWY, UB, UO and OND.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // KR counts toward work time without the Holiday flag, like NU, DE, ZLA, L4, SZ and
            // PZ.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -2804988, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UW has both ToWorkTime and Holiday set. With the absence lists empty, no absence
            // record refers to it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16744193, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UWZ carries the same flags as UW. Only the id, code, name and color differ.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UM follows the UW flag pattern, with id 21.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UT, id 22, sits between UM and UWY with identical flags.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UWY, id 23, is the last of the four consecutive leave types that share the UW flags.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UB is the only absence type with Holiday set and ToWorkTime cleared.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // UO has id 25, the last of the contiguous ids 14 to 25, before the list jumps to 40
            // for ZLA.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // ZLA has id 40, the highest in the table, even though it is listed before L4 with id
            // 32.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 40, Code = "ZLA", Name = "Zwolnienie lekarskie", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ZLA", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // L4 has the same flags as ZLA: it counts toward work time and has no Holiday flag.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // NUN shares NN's flag combination, with ToWorkTime and Holiday both false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // OND, id 38, is the last absence type with Holiday set.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 38, Code = "OND", Name = "Opieka nad dzieckiem", ShortName = "", Color = -11814089, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // SZ has the same flags as KR.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // PZ closes the table at 39 entries: 15 work-period types, six overtime types and 18
            // absence types.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
        }
        /// <summary>
        /// Fills the employee, a calendar of daily definitions, the attendance types, the four
        /// reader events and the holiday list. Each call creates new objects, so changes made by
        /// the engine in one test do not carry into the next.
        /// </summary>
        private void SetupEmployee()
        {

            // Both bounds are the same midnight. Only the day offsets added in SetupTest give the
            // period any length.
            _fromDateTime = new DateTime(2021, 04, 02, 00, 00, 00);
            // Midnight on the tested day. SetupTest turns the bounds into 2021-04-01 00:00 and
            // 2021-04-03 00:00, so changing only this one would stretch or shrink the period
            // around the tested day.
            _toDateTime = new DateTime(2021, 04, 02, 00, 00, 00);

            // The nine Add calls below fill the calendar's CalendarDays list, from 03-29 to 04-06.
            // Every event later points back to this same object through AnEmployee.
            _employee =
        new TaEmployee()
        {
            EmployeeId = 9,
            EmployeeTaid = "002",
            LastName = "Nowak",
            FirstName = "Jan",
            Calendar = new TaCalendar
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

            // The same variable is reused for each day. Each object is added to the calendar
            // before d is assigned a new one, so every day stays in the list.
            TaCalendarWorkDayDef d;

            // Every D10 day follows one pattern. DayDefBegin at 05:00 and DayDefEnd at 19:00 bound
            // the day. Scheduled work from 07:00 to 15:00 matches the 8-hour WorkHoursNorm.
            // EarlierEntryTime and LaterExitTime, at 05:00 and 18:00, lie inside those bounds. All
            // three precision flags are false, and the expected totals are exact minute counts
            // such as 0:58 and 6:58.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 03, 29, 0, 0, 0),
                DayDefinitionId = 77896,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 29, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 03, 29, 19, 00, 00),
                StartWork = new DateTime(2021, 03, 29, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 29, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 03, 29, 18, 00, 00),
                EarlierEntryTime = new DateTime(2021, 03, 29, 05, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 29, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 03, 29, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 29, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 29, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 03, 29, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 03, 29, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The morning overtime window, 05:00–06:00 and tagged N2, starts at DayDefBegin and
            // ends an hour before StartWork. It is repeated on every ordinary D10 day, but only
            // the 04-02 copy is crossed by events.
            d.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.LEAVE, BeginInterval = new DateTime(2021, 03, 29, 05, 00, 00), EndInterval = new DateTime(2021, 03, 29, 06, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes }, Trim = false });

            // 03-29 lies before the period's 04-01 start. The day is added here, before d is
            // pointed at the next definition.
            _employee.Calendar.CalendarDays.Add(d);

            // 03-30 repeats the 03-29 settings with every date shifted by one day. The
            // DayDefinitionId values of the D10 days rise by one, from 77896 to 77901.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 03, 30, 0, 0, 0),
                DayDefinitionId = 77897,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 30, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 03, 30, 19, 00, 00),
                StartWork = new DateTime(2021, 03, 30, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 30, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 03, 30, 18, 00, 00),
                EarlierEntryTime = new DateTime(2021, 03, 30, 05, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 30, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 03, 30, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 30, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 30, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 03, 30, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 03, 30, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The same 05:00–06:00 N2 window, dated 03-30. No event falls on this date.
            d.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.LEAVE, BeginInterval = new DateTime(2021, 03, 30, 05, 00, 00), EndInterval = new DateTime(2021, 03, 30, 06, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes }, Trim = false });

            // 03-30 is the second of the three days before the tested period, and all three carry
            // the full D10 setup.
            _employee.Calendar.CalendarDays.Add(d);

            // 03-31, the last day before the period start, with the same D10 settings.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 03, 31, 0, 0, 0),
                DayDefinitionId = 77898,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 03, 31, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 03, 31, 19, 00, 00),
                StartWork = new DateTime(2021, 03, 31, 7, 0, 0),
                EndWork = new DateTime(2021, 03, 31, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 03, 31, 18, 00, 00),
                EarlierEntryTime = new DateTime(2021, 03, 31, 05, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 03, 31, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 03, 31, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 03, 31, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 03, 31, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 03, 31, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 03, 31, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // N2 window for 03-31, identical to the others apart from the date.
            d.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.LEAVE, BeginInterval = new DateTime(2021, 03, 31, 05, 00, 00), EndInterval = new DateTime(2021, 03, 31, 06, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes }, Trim = false });

            // With 03-31 added, the calendar covers every day up to the one before the period
            // start.
            _employee.Calendar.CalendarDays.Add(d);

            // 04-01 is the first day inside the period SetupTest builds. No event falls on it, and
            // its settings match the tested day.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 04, 01, 0, 0, 0),
                DayDefinitionId = 77899,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 01, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 04, 01, 19, 00, 00),
                StartWork = new DateTime(2021, 04, 01, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 01, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 04, 01, 18, 00, 00),
                EarlierEntryTime = new DateTime(2021, 04, 01, 05, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 01, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 04, 01, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 01, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 01, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 04, 01, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 04, 01, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // No event lies between 04-01 05:00 and 06:00, so none of the four events falls inside
            // this window.
            d.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.LEAVE, BeginInterval = new DateTime(2021, 04, 01, 05, 00, 00), EndInterval = new DateTime(2021, 04, 01, 06, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes }, Trim = false });

            // 04-01 joins the calendar, and the tested day is built next.
            _employee.Calendar.CalendarDays.Add(d);

            // The day under test. Its settings match the surrounding D10 days, so any test result
            // comes from the events and not from a day-specific setting.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 04, 02, 0, 0, 0),
                DayDefinitionId = 77900,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 02, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 04, 02, 19, 00, 00),
                StartWork = new DateTime(2021, 04, 02, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 02, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 04, 02, 18, 00, 00),
                EarlierEntryTime = new DateTime(2021, 04, 02, 05, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 02, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 04, 02, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 02, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 02, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 04, 02, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 04, 02, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // This is the window that matters for the asserts. The 05:02–06:00:01 pair falls
            // within it.
            d.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.LEAVE, BeginInterval = new DateTime(2021, 04, 02, 05, 00, 00), EndInterval = new DateTime(2021, 04, 02, 06, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes }, Trim = false });

            // With 04-02 added, the calendar holds the day whose N2 window, 07:00–15:00 schedule
            // and 22:00–06:00 night settings drive every nonzero expected value.
            _employee.Calendar.CalendarDays.Add(d);

            // Day code D11 with WorkDayType 1. This day has no overtime window. LaterExitTime,
            // EarlierEntryTime, DelayAfterTime and EarlierExitBeforeTime are left at
            // default(DateTime). The tested period reaches into this day, but no events fall on
            // it.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 04, 03, 0, 0, 0),
                DayDefinitionId = 80034,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 03, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 04, 03, 19, 00, 00),
                StartWork = new DateTime(2021, 04, 03, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 03, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(),
                EarlierEntryTime = new DateTime(),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 03, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 04, 03, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 03, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 03, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(),
                EarlierExitBeforeTime = new DateTime(),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // 04-03 is the last day the period reaches, since SetupTest sets the period end to
            // 04-03 00:00.
            _employee.Calendar.CalendarDays.Add(d);

            // The holiday days have WorkDayType 2, a zero norm, all times at midnight, and
            // Sunday-and-holiday counting switched off. Their dates also appear in the holiday
            // list below.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 04, 04, 0, 0, 0),
                DayDefinitionId = 78042,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 04, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 04, 04, 0, 0, 0),
                StartWork = new DateTime(2021, 04, 04, 0, 0, 0),
                EndWork = new DateTime(2021, 04, 04, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(),
                EarlierEntryTime = new DateTime(),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 04, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 04, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 04, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 04, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(),
                EarlierExitBeforeTime = new DateTime(),
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // 04-04 and every day after it lie past the period end of 04-03 00:00.
            _employee.Calendar.CalendarDays.Add(d);

            // 04-05 repeats the 04-04 holiday definition, changing only the date and using
            // DayDefinitionId 78043.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 04, 05, 0, 0, 0),
                DayDefinitionId = 78043,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 05, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 04, 05, 0, 0, 0),
                StartWork = new DateTime(2021, 04, 05, 0, 0, 0),
                EndWork = new DateTime(2021, 04, 05, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(),
                EarlierEntryTime = new DateTime(),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 05, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 04, 05, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 05, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 05, 0, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(),
                EarlierExitBeforeTime = new DateTime(),
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The second holiday joins the calendar. Both SW days also appear in _holidays.
            _employee.Calendar.CalendarDays.Add(d);

            // 04-06 returns to the D10 pattern with DayDefinitionId 77901, continuing the sequence
            // that reached 77900 on the tested day.
            d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 04, 06, 0, 0, 0),
                DayDefinitionId = 77901,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2021, 04, 06, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 04, 06, 19, 00, 00),
                StartWork = new DateTime(2021, 04, 06, 7, 0, 0),
                EndWork = new DateTime(2021, 04, 06, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 04, 06, 18, 00, 00),
                EarlierEntryTime = new DateTime(2021, 04, 06, 05, 00, 00),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 04, 06, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 04, 06, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 04, 06, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 04, 06, 5, 0, 0),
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
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Czas na karmienie",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.WorkTime
                },
                DelayAfterTime = new DateTime(2021, 04, 06, 7, 0, 0),
                EarlierExitBeforeTime = new DateTime(2021, 04, 06, 15, 0, 0),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The last N2 window in the calendar, dated 04-06.
            d.Overtimes.Add(new TaAttendanceInterval() { AttType = TaIntervalType.LEAVE, BeginInterval = new DateTime(2021, 04, 06, 05, 00, 00), EndInterval = new DateTime(2021, 04, 06, 06, 00, 00), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Normal, BeginEventId = 7, BeginEventCode = -1, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes }, Trim = false });

            // This completes the nine calendar days, and the attendance types are built next.
            _employee.Calendar.CalendarDays.Add(d);

            // Called here, so the attendance types are rebuilt together with the employee on every
            // setup.
            setupAttendanceTypes();

            // Events are added in time order and alternate between entry (code 0) and exit (code
            // 16).
            _events = new List<TaEvent>();

            // First entry at 05:02. This is after EarlierEntryTime and DayDefBegin (both 05:00)
            // and inside the N2 window, so it starts overtime rather than scheduled work.
            _events.Add(new TaEvent
            {
                EventID = 6952,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 04, 02, 05, 02, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // The exit is one second after the 06:00 end of the overtime window. The expected
            // totals count 58 minutes for this pair, so this extra second does not appear in any
            // asserted value.
            _events.Add(new TaEvent
            {
                EventID = 6953,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 04, 02, 06, 00, 01),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // Re-entry at 12:00, in the middle of the 07:00–15:00 schedule. The engine sees a day
            // that starts, breaks off and resumes.
            _events.Add(new TaEvent
            {
                EventID = 6954,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 04, 02, 12, 00, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // Final exit at 18:00. This equals LaterExitTime and DayDefEnd is 19:00, so the exit
            // still belongs to this day's definition.
            _events.Add(new TaEvent
            {
                EventID = 6955,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 04, 02, 18, 00, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });

            // No absences of either kind, so every counted minute comes from the reader events.
            _absences = new List<TaAbsence>();
            // Both absence lists are new empty lists on each call, so nothing added to them during
            // one test reaches the next.
            _absenceHours = new List<TaAbsenceHourly>();

            // The holidays match the two SW calendar days. Neither is the tested day, so the
            // Sunday-and-holiday total stays zero.
            _holidays = new List<TaHoliday>
{
    new TaHoliday()
    {
        // Holiday dates are at midnight, equal to the WorkDayDate of the SW days. The holiday
        // names stay empty.
        HolidayName = "", HolidayDate = new DateTime(2021, 04, 04, 00, 00, 00)
    },
    new TaHoliday()
    {
        HolidayName = "", HolidayDate = new DateTime(2021, 04, 05, 00, 00, 00)
    }
};

        }

        /// <summary>
        /// Checks the calculated work time of the period. Like every test here, it rebuilds all
        /// input itself, because NUnit sets no order between tests and all of them go through the
        /// same CalculationEngine member.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // Fresh employee, calendar, attendance types, events and holidays for this test.
            SetupEmployee();
            // Builds WorkPeriod from those fields. It has to follow SetupEmployee and come before
            // the engine call.
            SetupTest();
            // Runs the engine on the fresh period. The result getters below read the engine's
            // state from this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expects 6:58 of calculated work time. That is the two attended intervals added
            // together: 0:58 for 05:02–06:00, plus 6:00 for 12:00–18:00. The time away from 06:00
            // to 12:00 is not counted.
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Worked: 05:02 to 06:00 is 58 minutes and 12:00 to 18:00 is 360 minutes, and 418
            // minutes is 6:58.
            Assert.AreEqual(new TimeSpan(6, 58, 0), result);

        }
        /// <summary>
        /// Checks the overall time span reported for the period, as opposed to the work time
        /// checked above.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            // Rebuilds every input field from scratch.
            SetupEmployee();
            // Wraps those fields in a new WorkPeriod.
            SetupTest();
            // Runs the engine on this test's own period, so the figure read next comes from this
            // input.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked: 18:00 minus 05:02 is 778 minutes, or 12:58. That is the 6:58 work time plus
            // the 6:00 between 06:00 and 12:00.
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            // Expects 12:58, the span from the first entry at 05:02 to the last exit at 18:00.
            // This differs from the 6:58 work time, so this figure includes the 06:00–12:00 time
            // away. If the events change, both expectations change, but by different amounts.
            Assert.AreEqual(new TimeSpan(12, 58, 0), result);

        }
        /// <summary>
        /// Checks how much time is booked under the regular work code PR.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            // Same setup order as every other test.
            SetupEmployee();
            // The period must exist before CalculateWorkResults is called.
            SetupTest();
            // Calculates before the PR total is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The string is the Code of the first entry in the attendance-type table, the type
            // whose begin code 0 matches the entry events.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // Expects 6:00 under PR. This matches the length of the 12:00–18:00 pair, while the
            // morning 0:58 is reported under N2. So 6:00 of PR plus 0:58 of N2 gives the 6:58 work
            // time.
            Assert.AreEqual(new TimeSpan(06, 0, 0), result);
        }

        /// <summary>
        /// Checks the night-time total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            // Rebuilds the calendar, including the 22:00 and 06:00 night bounds the assert depends
            // on.
            SetupEmployee();
            // Builds the period from the fresh fields.
            SetupTest();
            // Calculates on this test's period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked: the night window from 22:00 to 06:00 covers 05:02–06:00, which is 58
            // minutes. The 12:00–18:00 pair lies wholly between 06:00 and 22:00 and adds nothing.
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            // Expects 0:58 of night time. NightTimeEnd (06:00) is earlier than NightTimeBegin
            // (22:00) on the same date, so the night window runs overnight and ends at 06:00. Only
            // the morning attendance from 05:02 to 06:00 falls inside it.
            Assert.AreEqual(new TimeSpan(0, 58, 0), result);

        }
        /// <summary>
        /// Checks the overall overtime total, which the later tests split by code.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            // Fresh input, including the per-day N2 windows.
            SetupEmployee();
            // Builds the period from that input.
            SetupTest();
            // Calculates before the overtime sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Worked: the tests below expect zero for N1, N3, N4 and N5 and 0:58 for N2, so 0 +
            // 0:58 + 0 + 0 + 0 gives this 0:58.
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            // The overtime total should equal the N2 figure, 0:58, because N2 is the only overtime
            // type that receives time in this scenario.
            Assert.AreEqual(new TimeSpan(0, 58, 0), result);
        }

        /// <summary>
        /// Checks that no time is booked under N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            // Fresh input for this test.
            SetupEmployee();
            // Builds the period.
            SetupTest();
            // Calculates on it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is queried by code, like every other per-code test.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Zero: no event uses N1's begin code 20, and no calendar day has an N1 overtime
            // interval.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Checks the time booked under N2, the code of every D10 day's overtime window.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            // Fresh input, including the 04-02 N2 window.
            SetupEmployee();
            // Builds the period around the tested day.
            SetupTest();
            // Calculates before N2 is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N2 is queried by code. The table entry and each interval's own attendance period
            // both use that code, though they are separate objects.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Expects 0:58 under N2. The day's only overtime interval is 05:00–06:00 and is tagged
            // N2. The morning pair 05:02–06:00 lies inside it, so all 58 minutes go to N2 and none
            // to N1, N3, N4 or N5.
            Assert.AreEqual(new TimeSpan(0, 58, 0), result);
        }

        /// <summary>
        /// Checks that N3 receives no time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            // Fresh input for this test.
            SetupEmployee();
            // Builds the period.
            SetupTest();
            // Calculates on it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N3 is queried by code.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero for the same reason as N1: begin code 22 is not used by any event, and no day
            // has an N3 interval.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Checks that N4 receives no time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            // Fresh input for this test.
            SetupEmployee();
            // Builds the period.
            SetupTest();
            // Calculates on it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 is queried by code.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero: begin code 23 is not used by any event, and no day has an N4 interval.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Checks that N5 receives no time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            // Fresh input for this test.
            SetupEmployee();
            // Builds the period.
            SetupTest();
            // Calculates on it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 is queried by code.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero: begin code 24 is not used by any event, and no day has an N5 interval.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Checks the Sunday-and-holiday total.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            // Rebuilds the calendar together with the holiday list.
            SetupEmployee();
            // Builds the period from them.
            SetupTest();
            // Calculates before the total is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The two SW days, 04-04 and 04-05, lie after the period end of 04-03 00:00 and fall
            // on different dates than the tested day.
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Expects zero. 2021-04-02 is an ordinary work day and not one of the two holidays, so
            // no Sunday-and-holiday time is counted even though SundayAndHolidayEnabled is true.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        /// <summary>
        /// Checks the delay total for the period.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            // Fresh input for this test.
            SetupEmployee();
            // Builds the period.
            SetupTest();
            // Calculates on it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // On the tested day, DelayAfterTime equals StartWork, 07:00. The day's first entry, at
            // 05:02, comes almost two hours earlier.
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();

            // Expects no delay, even though the first arrival inside the 07:00–15:00 schedule is
            // at 12:00, after DelayAfterTime. A change in how the engine treats a return after
            // leaving during overtime would show up here first.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }

        /// <summary>
        /// Checks the early-exit total, the case this fixture is built around.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            // Fresh input for this test.
            SetupEmployee();
            // Builds the period.
            SetupTest();
            // Calculates on it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // EarlierExitBeforeTime equals EndWork, 15:00. The last exit at 18:00 comes three
            // hours after it and also equals the day's LaterExitTime.
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            // Expects no early exit. The 06:00:01 exit comes before EarlierExitBeforeTime but at
            // the end of the overtime window, and the day's last exit at 18:00 is after EndWork.
            // The file name refers to this exit at the end of overtime.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);

        }



    }
}
