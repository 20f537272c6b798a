/*
 * Checks the attendance figures calculated for one employee on one shift day, 22 Jan 2015.
 * SetupEmployee builds all the input data: the dates, an employee whose calendar holds that single
 * day, 33 attendance types, three badge events (one flagged IsDeleted) and empty absence and
 * holiday lists. SetupTest then wraps that data in a TaWorkPeriod. Each test runs both steps in
 * that order, passes WorkPeriod to CalculationEngine.CalculateWorkResults, reads a single total
 * from CalculationEngine.WorkHistory() and compares it with a fixed whole-minute TimeSpan. The
 * only state shared between calls is the private fields and WorkPeriod, and every test rebuilds
 * them.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture. Its tests differ only in which WorkHistory total they read and the value they
    /// expect. The expected numbers match the 8:06 column of the table in SetupEmployee, not the
    /// 8:08 column.
    /// </summary>
    [TestFixture]
    public class T034_Staly : TestBase
    {
        /// <summary>
        /// Built by SetupEmployee. The same instance is referenced by WorkPeriod and by the
        /// AnEmployee of each event.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// SetupEmployee sets this and _toDateTime to the same instant, 22 Jan 2015 00:00, so the
        /// tested range is one calendar day.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// SetupTest never uses this value directly; it adds one day to it to get the WorkPeriod
        /// end.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Always an empty list in this fixture, so 22 Jan (a Thursday) gets no holiday time. This
        /// matches the zero expected by the Sunday/holiday test.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds three events in the order entry, deleted exit, WSZ exit. That is not chronological
        /// order: 05:54, 14:02, 11:13.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Always empty, so no absence-type rows apply on this day.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Filled by setupAttendanceTypes. The Code strings passed to
        /// GetAttendanceSumCalcTimePeriod ("PR", "N1" to "N5") come from this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Public so the object handed to the engine can be inspected. It is replaced on every
        /// SetupTest call rather than changed in place.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        
        /// <summary>
        /// Does no setup. Until SetupEmployee runs, the lists stay null and both dates stay at
        /// DateTime.MinValue.
        /// </summary>
        public T034_Staly()
        {
            
        }
        /// <summary>
        /// Packs the fields filled by SetupEmployee into a new TaWorkPeriod. If it runs first,
        /// _fromDateTime is DateTime.MinValue, AddDays(-1) throws ArgumentOutOfRangeException and
        /// the lists would be null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The window runs from 21 Jan 00:00 (22 Jan minus one day) to 23 Jan 00:00 (22 Jan
            // plus one day). The lists are assigned as references, so the period and the fields
            // share the same list objects.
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
        /// Runs the same two setup steps, in the same order, that each test runs itself.
        /// </summary>
        public void InitializaData()
        {
            // Must come first: it fills every field that SetupTest reads.
            SetupEmployee();
            // Builds WorkPeriod from the values just set.
            SetupTest();

        }


        /// <summary>
        /// Builds the attendance-type catalogue. PeriodType Normal is used for the work and
        /// overtime rows (ids 1–13 and 26–32), and PeriodType Absence for ids 14–25 and 33. On
        /// every row Code equals PredefinedCode.
        /// </summary>
        private void setupAttendanceTypes()
        {

            // A new list is created on each call, so calling SetupEmployee again for the next test
            // does not duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventId 1 and BeginEventCode 0. These equal the EventTypeId and
            // EventCode (1 and 0) of the entry event at 05:54:10. The test expects 5:19 of PR
            // time, which is 05:54:10 to 11:13:00 (5:18:50) rounded to the minute.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = @"PR",
                Name = @"Praca",
                ShortName = @"",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = @"PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PP has BeginEventId 2 and BeginEventCode 16. These equal the type of the 14:02:40
            // exit event, which is marked IsDeleted. ToWorkTime is false here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = @"PP",
                Name = @"Poza pracą",
                ShortName = @"",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = @"PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WS counts toward work time but no event in _events carries its code 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = @"WS",
                Name = @"Wyjście służbowe",
                ShortName = @"",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = @"WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // SN is a break (IsBreak true) that still has ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = @"SN",
                Name = @"Śniadanie",
                ShortName = @"",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = @"SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // PO is the only type in the list with IsBreak true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = @"PO",
                Name = @"Przerwa obiadowa",
                ShortName = @"",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = @"PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // ZP is a Normal type with ToWorkTime false, triggered by event code 25. No event here
            // uses that code.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = @"ZP",
                Name = @"Zwolnienie się pracownika",
                ShortName = @"",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = @"ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // DYZ, code 26, counts toward work time and is not used by any event here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = @"DYZ",
                Name = @"Dyżur",
                ShortName = @"",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = @"DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ has BeginEventId 18 and BeginEventCode 150, matching the 11:13 event. Its
            // ToWorkTime is true. The expected 8:06 total equals 5:18:50 of PR plus 2:47 from
            // 11:13 to the 14:00 EndWork, which is 8:05:50 rounded to the minute.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = @"WSZ",
                Name = @"Wyjście służbowe z automatycznym zamknięciem",
                ShortName = @"",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = @"WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US1 to US5 (ids 9–13) use event codes 101–105. None of those codes appears in
            // _events.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = @"US1",
                Name = @"Użytkownika1",
                ShortName = @"",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = @"US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US2 is a break (IsBreak true) that still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = @"US2",
                Name = @"Przerwa na karmienie",
                ShortName = @"",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = @"US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // US3, event code 103, is a plain non-break work type.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = @"US3",
                Name = @"Użytkownika3",
                ShortName = @"",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = @"US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US4, event code 104, has the same flags as US3.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = @"US4",
                Name = @"Użytkownika4",
                ShortName = @"",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = @"US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US5 keeps IsBreak false even though its Name is a break label.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = @"US5",
                Name = @"Przerwa ",
                ShortName = @"",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = @"US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // Ids 31 and 32 are added before 26–30, so the list is in insertion order, not
            // AttendanceTypeId order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = @"PNP",
                Name = @"Przerwa na papierosa",
                ShortName = @"",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = @"PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // P15, code 37, is a non-break work type with no matching event here.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = @"P15",
                Name = @"Przerwa do 15 min",
                ShortName = @"",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = @"P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // N1 to N5 (ids 26–30, event codes 20–24) are the only rows with
            // AdditionalsType.Overtime. The overtime tests expect zero for each of these codes and
            // for their sum.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = @"N1",
                Name = @"Nadgodziny 50%",
                ShortName = @"",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = @"N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N2 has the same flags as N1; only the ids and codes differ.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = @"N2",
                Name = @"Nadgodziny 100%",
                ShortName = @"",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = @"N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N3 is an overtime type, code 22.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = @"N3",
                Name = @"Nadgodziny 3",
                ShortName = @"",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = @"N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N4 is an overtime type, code 23.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = @"N4",
                Name = @"Nadgodziny 4",
                ShortName = @"",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = @"N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N5 is the last overtime type, code 24.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = @"N5",
                Name = @"Nadgodziny 5",
                ShortName = @"",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = @"N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Each Absence row has BeginEventId and BeginEventCode -1. No event in _events carries
            // either value, and _absences is empty. NN is an absence with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = @"NN",
                Name = @"Nieobecność nieusprawiedliwiona",
                ShortName = @"",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // NU is an absence with ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = @"NU",
                Name = @"Nieobecność usprawiedliwiona",
                ShortName = @"",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // DE is an absence with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = @"DE",
                Name = @"Delegacja",
                ShortName = @"",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // ONC is the first absence in the list with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = @"ONC",
                Name = @"Opieka nad członkiem rodziny",
                ShortName = @"",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // KR has the same flags as NU and DE.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = @"KR",
                Name = @"Krwiodastwo",
                ShortName = @"",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UW is an absence with ToWorkTime and Holiday both true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = @"UW",
                Name = @"Urlop wypoczynkowy",
                ShortName = @"",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UWZ has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = @"UWZ",
                Name = @"Urlop na żądanie",
                ShortName = @"",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UM has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = @"UM",
                Name = @"Urlop macierzyński",
                ShortName = @"",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UT has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = @"UT",
                Name = @"Urlop tacierzyński",
                ShortName = @"",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UWY has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = @"UWY",
                Name = @"Urlop wychowawczy",
                ShortName = @"",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UB is the only row with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = @"UB",
                Name = @"Urlop bezpłatny",
                ShortName = @"",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // UO has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = @"UO",
                Name = @"Urlop okolicznościowy",
                ShortName = @"",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // CH (id 33) is the last entry added, so it ends the list.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = @"CH",
                Name = @"Zwolnienie chorobowe",
                ShortName = @"",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = @"CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });

        }

        /// <summary>
        /// Rebuilds every input from scratch: the dates, the employee and its one calendar day, the
        /// attendance types, the events, and empty absence and holiday lists. Because all lists are
        /// recreated, the test that runs it starts from a fresh state regardless of earlier tests.
        /// </summary>
        private void SetupEmployee()
        {
            // The start and end dates are identical, so only the 22 Jan calendar day is defined.
            _fromDateTime = new DateTime(2015, 1, 22, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 22, 0, 0, 0);

            // The calendar starts with no days; exactly one is added below. That day is a Normal
            // shift from 06:00 to 14:00 with an 8:00 norm. It allows entry from 05:00 and exit
            // until 18:00, bounds the day from 04:00 to 18:00, and has precision rounding switched
            // off. Its night window runs from 22:00 on 22 Jan to 06:00 on 23 Jan.
            _employee = new TaEmployee
                            {
                                EmployeeId = 15,
                                EmployeeTaid = "100",
                                LastName = "Kowalski",
                                FirstName = "Jan",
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
            //////////////////Data z wizualizacji .000          Data z dok 808 .167              Różnica
            //////////////////Przepracowany czas             8:08        8:06                   :2 minuty  
            //////////////////Czas całkowity                 8:08        8:06                   :2 minuty             
            //////////////////Nadgodziny 50%                 0:00        0:00                   :0              
            //////////////////Nadgodziny 100%                0:00        0:00                   :0
            //////////////////Nadgodziny 3                   0:00        0:00                   :0
            //////////////////Nadgodziny 4                   0:00        0:00                   :0             
            //////////////////Nadgodziny 5                   0:00        0:00                   :0 
            //////////////////Niedziele/święta               0:00        0:00                   :0
            //////////////////Spóźnienia                     0:00        0:00                   :0
            //////////////////Wcześniejsze wyjścia           0:00        0:00                   :0
            //////////////////Nocna                          0:06        0:06                   :0
            //////////////////Praca                          5:20        5:19                   :1 minuta   !!!!!!1minuta


            _employee.Calendar.CalendarDays.Add(
                new TaCalendarWorkDayDef
                    {
                        WorkDayDate = new DateTime(2015, 1, 22, 0, 0, 0),
                        DayDefinitionId = 17,
                        Code = "RZ1",
                        Name = "Zmiana pierwsza",
                        ColorCode = -14513374,
                        WorkDayType = TaWorkDayType.Normal,
                        WorkingTimeType = TaWorkingTimeType.Shift,
                        DayDefBegin = new DateTime(2015, 1, 22, 4, 0, 0),
                        DayDefEnd = new DateTime(2015, 1, 22, 18, 0, 0),
                        StartWork = new DateTime(2015, 1, 22, 6, 0, 0),
                        EndWork = new DateTime(2015, 1, 22, 14, 0, 0),
                        TimeForExit = 0,
                        LaterExitTime = new DateTime(2015, 1, 22, 18, 0, 0),
                        EarlierEntryTime = new DateTime(2015, 1, 22, 5, 0, 0),
                        OvertimeCalcType = 0,
                        WorkHoursNorm = new TimeSpan(8, 0, 0),
                        NightTimeBegin = new DateTime(2015, 1, 22, 22, 0, 0),
                        NightTimeEnd = new DateTime(2015, 1, 23, 6, 0, 0),
                        NumberOfShifts = 0,
                        BegFirstShiftDate = new DateTime(2015, 1, 22, 0, 0, 0),
                        BegEndWorkHour = new DateTime(2015, 1, 23, 4, 0, 0),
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
                        ListNormativeMaxConstraints = new List<TaConstraint>(),
                    }
                );
            // The attendance types are built after the calendar day and before the events. No
            // event object refers to the type list, so these steps do not depend on each other's
            // results.
            setupAttendanceTypes();
            // A fresh list, so events from an earlier call are not carried into the next
            // WorkPeriod.
            _events = new List<TaEvent>();
            
            // Entry at 05:54:10 is after the 05:00 EarlierEntryTime but before the 06:00
            // StartWork. The expected zero delay matches this. From here to 06:00 is 5m50s, which
            // matches the 0:06 night figure rounded to the minute.
            _events.Add(new TaEvent { EventID=427, AnEmployee = _employee,
                    EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                    EventDate = new DateTime(2015, 1, 22, 5, 54, 10), IsDeleted = false, TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // This exit is marked IsDeleted. Counting from 05:54:10 to this 14:02:40 would give
            // 8:08:30, but the assertions expect 8:06. So the expected results do not end the day
            // at this event.
            _events.Add(new TaEvent { EventID = 445,  AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 22, 14, 2, 40), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The WSZ event at 11:13:00 closes the PR stretch that started at 05:54:10. It is
            // listed after the 14:02:40 event even though it happens earlier.
            _events.Add(new TaEvent { EventID = 688,  AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 22, 11, 13, 00), IsDeleted = false, TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem" } });
            // Empty, so only events and the calendar drive the results.
            _absences = new List<TaAbsence>();
            // Empty, so the Sunday/holiday total should stay at zero.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Checks calculated work time: 05:54:10 to 14:00 is 8:05:50, and the expected value is
        /// 8:06.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsWorkTimeOK()
        {
            // Must come before SetupTest; see the order rule on SetupTest.
            SetupEmployee();
            // Creates the WorkPeriod that the engine reads.
            SetupTest();
            // The calculation must run before WorkHistory() is queried, because every total
            // asserted below comes from this run.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the calculated time span for the period.
            var realValue = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8:06 is 8:05:50 rounded to whole minutes.
            Assert.AreEqual(new TimeSpan(8, 6, 0), realValue);
        }

            /// <summary>
            /// Checks total time. It expects the same 8:06 as calculated work time, so the two
            /// figures should not differ here.
            /// </summary>
            [Test]
            public void ClarkWinland2015_01_22_2015_01_22IsTotalTimeOK()
            {
                // Same setup order as every test in this fixture.
                SetupEmployee();
                SetupTest();
                // Runs the calculation that GetTimePeriod reads.
                CalculationEngine.CalculateWorkResults(WorkPeriod);
                // Total time, read separately from calculated work time.
                var realValue = CalculationEngine.WorkHistory().GetTimePeriod();
                // Expected value equal to the calculated-time test above.
                Assert.AreEqual(new TimeSpan(8, 6, 0), realValue);
            }

        /// <summary>
        /// Checks time booked to the PR type only: 05:54:10 to 11:13:00 is 5:18:50, and the
        /// expected value is 5:19.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsWorkTimeAttendanceOK()
        {
            // Rebuilds the data, including a fresh PR row for the lookup below.
            SetupEmployee();
            SetupTest();
            // Assigns periods to attendance types before the per-code sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The lookup uses Code "PR" from the attendance-type list.
            var realValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR is asserted to be smaller than the 8:06 total; the 2:47 remainder corresponds to
            // WSZ from 11:13 to 14:00.
            Assert.AreEqual(new TimeSpan(5, 19, 0), realValue);
        }

        /// <summary>
        /// Checks night time. The assertion uses 5m50s before 06:00, not the 22:00–06:00 window
        /// dated on this calendar day.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsNightTimeOK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation that GetNightTime reads.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Night-time total for the period.
            var realValue = CalculationEngine.WorkHistory().GetNightTime();
            // 0:06 is 5m50s rounded to the minute.
            Assert.AreEqual(new TimeSpan(0, 6, 0), realValue);
        }

        /// <summary>
        /// Checks summed overtime. 8:06 exceeds the 8:00 norm, but the extra minutes fall before
        /// 06:00 StartWork and the test expects no overtime.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeOK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation that GetOvertimesSum reads.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The sum should cover the N1 to N5 rows.
            var realValue = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }
        /// <summary>
        /// Checks the N1 overtime code on its own.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN1OK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation before the per-code sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is looked up by its Code string.
            var realValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Zero, consistent with the zero overtime sum.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }
        /// <summary>
        /// Checks the N2 overtime code on its own.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN2OK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation before the per-code sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2 is looked up by its Code string.
            var realValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero for N2.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }

        /// <summary>
        /// Checks the N3 overtime code on its own.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN3OK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation before the per-code sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3 is looked up by its Code string.
            var realValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Zero for N3.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }

        /// <summary>
        /// Checks the N4 overtime code on its own.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN4OK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation before the per-code sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N4 is looked up by its Code string.
            var realValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Zero for N4.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }
        /// <summary>
        /// Checks the N5 overtime code on its own.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsOvertimeN5OK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation before the per-code sum is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N5 is looked up by its Code string.
            var realValue = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Zero for N5.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }

        /// <summary>
        /// Checks Sunday and holiday time. The day is a Thursday with WorkDayType Normal and the
        /// holiday list is empty, so zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsSunAndholidayOK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation that GetSunAndHolidays reads.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sunday/holiday total for the period.
            var realValue = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }

        /// <summary>
        /// Checks delays. The 05:54:10 entry precedes the 06:00 StartWork, so zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsDelaysOK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation that GetDelays reads.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Delay total for the period.
            var realValue = CalculationEngine.WorkHistory().GetDelays();
            // Expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }

        /// <summary>
        /// Checks earlier exits. The expected value is zero even though the day contains a WSZ
        /// event at 11:13, before the 14:00 EndWork.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_22_2015_01_22IsEarlierExitsOK()
        {
            // Same setup order as every test in this fixture.
            SetupEmployee();
            SetupTest();
            // Runs the calculation that GetEarlierExits reads.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Earlier-exit total for the period.
            var realValue = CalculationEngine.WorkHistory().GetEarlierExits();
            // Expected to be zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), realValue);
        }


                 
    }
}
