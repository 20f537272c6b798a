/*
 * Builds one three-shift working-day scenario and checks the figures the calculation engine
 * derives from it. SetupEmployee fills the shared private fields with a single calendar day
 * definition, the attendance type catalog and one entry/exit event pair. SetupTest then copies
 * those fields into a new WorkPeriod whose time window is widened by one day on each side. Every
 * test repeats that order, passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads a
 * single figure back through CalculationEngine.WorkHistory(). Because each test rebuilds every
 * field and list from scratch, the fixture's own fields carry nothing over from one test to the
 * next.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    //Test 6.3.3: Zmianowy -
    [TestFixture]
    public class T633_Zmianowy : TestBase
    {
        #region private data 

        /// <summary>
        /// Created by SetupEmployee. Its Calendar holds the only day definition, and both events
        /// point back to this same instance through AnEmployee, so it must exist before the events
        /// are built.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to the same midnight as _toDateTime, so the requested range is a single calendar day
        /// until SetupTest widens it.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime. SetupTest adds one day to it, so the end of the window lands on
        /// midnight after the tested day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee. With no holidays and a day typed as WorkDay, the tests
        /// expect zero Sunday and holiday time.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds exactly two events, one entry and one exit. Their timestamps fix every expected
        /// duration asserted below.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so none of the Absence-type entries in the catalog is exercised by these
        /// tests.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalog filled by setupAttendanceTypes. The tests look entries up by Code, for example
        /// "PR" or "N1".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #endregion


        /// <summary>
        /// Public input handed to CalculateWorkResults. SetupTest replaces it with a fresh instance
        /// on every run, so each test computes from its own WorkPeriod.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Must run after SetupEmployee, because it only copies fields that SetupEmployee assigns.
        /// If it ran first, WorkPeriod would hold null lists and a default employee.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // Worked example: both ends start at midnight of the tested day. After AddDays(-1) and
            // AddDays(1), the window runs from midnight of the previous day to midnight of the
            // next, 48 hours in all. The lists are assigned by reference rather than copied, so
            // any later change to the private lists is visible through WorkPeriod.
            WorkPeriod = new TaWorkPeriod()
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

        #region Setup data  

        //Arrange
        public void InitializaData()
        {
            // Fills every private field first, including the events and the attendance catalog,
            // because SetupTest reads them.
            SetupEmployee();
            // Builds WorkPeriod from the fields just filled. This is the same two-step order each
            // test method repeats inline.
            SetupTest();
        }
     
        /// <summary>
        /// Defines every attendance type the engine can assign. Work-time entries are tied to event
        /// types through BeginEventId and BeginEventCode. Absence entries use -1 for both, and no
        /// event type in this fixture has id or code -1.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running setup again replaces the catalog instead of
            // appending duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of the entry
            // event built in SetupEmployee, so this is the type keyed to that event. The "PR" test
            // expects the whole 7:44 stay under this code.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // BeginEventId 2 and BeginEventCode 16 equal the exit event's EventTypeId and
            // EventCode. ToWorkTime is false here, unlike "PR".
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // Counted toward work time (ToWorkTime true) and not flagged as a break.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // One of three entries with IsBreak true. The other two are "PO" and "US2". This one
            // still has ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType =AdditionalsType.NormalTime
            });
            // The only break entry whose ToWorkTime is false. The two flags differ from "SN" just
            // above.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // ToWorkTime is false, like "PP". Its BeginEventId 11 skips ahead of the ids 6 to 10
            // used by the overtime entries further down.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // Counted toward work time, with event id 12 and code 26.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // Its BeginEventCode 150 lies outside the sequential blocks used by the other
            // work-time entries.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // First of five entries US1 to US5. They use consecutive BeginEventId 13 to 17 and
            // BeginEventCode 101 to 105.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // The only one of US1 to US5 flagged IsBreak, while ToWorkTime stays true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // Same flags as US1. Only the ids, code and color differ.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // Same flags as US1, with event id 16 and code 104.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // The Name ends with a trailing space, and IsBreak is false even though the other
            // break entries are flagged true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // AttendanceTypeId 31 is added before ids 26 to 30 and 14 to 25, so list position does
            // not follow AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // Id 32, event id 23, code 37. It follows "PNP" in both numbering sequences.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.NormalTime
            });
            // First of five entries N1 to N5. They are the only entries with
            // AdditionalsType.Overtime and use event ids 6 to 10 with codes 20 to 24. Each has its
            // own test expecting zero.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime entry with event id 7 and code 21. The "N2" test expects zero for it.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime entry with event id 8 and code 22. The "N3" test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime entry with event id 9 and code 23. The "N4" test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime
            });
            // Overtime entry with event id 10 and code 24. The "N5" test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime
            });
            // First absence entry. From here to the end of the catalog, every entry has PeriodType
            // Absence, AdditionalsType.Absence and -1 for both begin fields. This one has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Same absence shape as "NN" but with ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Absence entry counted toward work time and not marked Holiday.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // First entry with Holiday true. The flag is shared with UW, UWZ, UM, UT, UWY, UB and
            // UO below.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Absence counted toward work time with Holiday false, the same flags as "DE".
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Holiday and ToWorkTime are both true, as for most of the Holiday entries that
            // follow.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Same flags as "UW", with only the ids, code and color changed.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Holiday absence counted toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Holiday absence counted toward work time, with the same flags as "UM".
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
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday absence counted toward work time, with the same flags as "UM" and "UT".
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // The only Holiday entry whose ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Holiday absence counted toward work time, like "UW".
            _attendancetypes.Add(new TaAttendancePeriod()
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
            // Id 33 is appended last. Holiday is false, unlike the leave entries just above it.
            _attendancetypes.Add(new TaAttendancePeriod()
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
        /// Builds every input in dependency order: the dates, then the employee with an empty
        /// calendar, then the day definition added to that calendar, then the catalog, and finally
        /// the events, which reference _employee.
        /// </summary>
        private void SetupEmployee()
        {
            
            // Midnight of the tested day. The time part is zero, so AddDays in SetupTest moves the
            // window by whole days.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // EmploymentDate falls before the tested day, so the employee is already employed on
            // it. CalendarDays starts empty and receives the single day below.
            _employee = new TaEmployee()
            {
                EmployeeId = 3,
			    EmployeeTaid = "004",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue
            };
            // NumberOfShifts 3 with WorkHoursNorm 8:00 and BegFirstShiftDate at 06:00 give, by
            // simple arithmetic, slots of 06:00–14:00, 14:00–22:00 and 22:00–06:00. The entry at
            // 14:07:20 and exit at 21:51:20 both fall in the second slot. StartWork to EndWork
            // spans exactly 24 hours. NightTimeBegin 22:00 is later than NightTimeEnd 06:00, so
            // the night window wraps past midnight.
            TaCalendarWorkDayDef day = new TaCalendarWorkDayDef()
            {
                    WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                    DayDefinitionId = 1280,
                    Code = "DR1",
                    Name = "Dzień roboczy 3 zmiany",
                    ColorCode = -7876870,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType =TaWorkingTimeType.Shifts3,
                    DayDefBegin = DateTime.MinValue,
                    DayDefEnd = DateTime.MinValue,
                    StartWork = new DateTime(2000, 1, 1, 0,0,0),
                    EndWork = new DateTime(2000, 1, 2, 0,0,0),
                    TimeForExit = 0,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 0,
                    WorkHoursNorm = TimeSpan.Parse("8:00"),
                    NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                    NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2015, 1, 14, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                    BeginWorkPrecisionEnabled = false,
                    EndWorkPrecisionEnabled = false,
                    BeginWorkPrecision = 30,
                    EndWorkPrecision = 30,
                    BeginWorkMargin = 5,
                    EndWorkMargin = 25,
                    DelayAfterTime = new DateTime(1, 1, 1, 6, 2, 0),
                    EarlierExitBeforeTime = new DateTime(1, 1, 1, 13, 58, 0),
                    SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The only day definition in the calendar. The two extra days added by SetupTest's
            // wider window have none.
            _employee.Calendar.CalendarDays.Add(day);
            // Called here so that SetupEmployee alone prepares every field SetupTest copies.
            setupAttendanceTypes();
           
            // The first event added next is the entry at 14:07:20. Its EventTypeId 1 and EventCode
            // 0 match the "PR" catalog entry.
            _events = new List<TaEvent>();

            //setupEvents
            _events.Add(new TaEvent()
            {
                EventID = 229,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 14, 14, 7, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                }
            });
            // Exit at 21:51:20 with EventTypeId 2 and EventCode 16, matching "PP". Worked example:
            // 21:51:20 minus 14:07:20 is exactly 7 h 44 min 0 s, the span the work-time,
            // total-time and "PR" tests assert.
            _events.Add(new TaEvent()
            {
                EventID = 242,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 14, 21, 51, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode =16,
                    EventName = "Wyjście",
                }

            });
            // Empty absence list. No Absence-type period can come from input records.
            _absences = new List<TaAbsence>();
            // Empty holiday list. Together with the WorkDay type, this underlies the zero
            // Sunday/holiday expectation.
            _holidays = new List<TaHoliday>();
        }
        #endregion

        #region Test Cases

        /// <summary>
        /// Each test rebuilds the inputs and runs the calculation before reading results from
        /// WorkHistory(). Reading results without the calculation call would not reflect this
        /// scenario.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Fills the engine's work history from WorkPeriod. Every getter used below reads from
            // it afterwards.
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 7:44 is the full entry-to-exit span, 14:07:20 to 21:51:20, with nothing deducted.
            Assert.AreEqual(new TimeSpan(07, 44,00), workTime);
        }

        /// <summary>
        /// Same setup as the work-time test. It reads GetTimePeriod instead of GetCalcTimePeriod
        /// and expects the same span.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan workTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Equals the calculated time above. Only the entry/exit pair exists, and both getters
            // expect the full 7:44.
            Assert.AreEqual(new TimeSpan(07, 44, 00), workTime);
        }

        /// <summary>
        /// Checks that the whole stay is attributed to the "PR" code, whose begin fields match the
        /// entry event.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // The same 7:44 as the overall work time, so no part of the stay is expected under
            // another code.
            Assert.AreEqual(new TimeSpan(07, 44, 00), workTime);
        }

        /// <summary>
        /// Checks night time against the day definition's 22:00–06:00 window.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetNightTime();
            // The exit at 21:51:20 precedes NightTimeBegin at 22:00, so no minute of the stay lies
            // inside the night window.
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// Checks the total across all overtime types.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan overtimeTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // The 7:44 stay is shorter than the 8:00 WorkHoursNorm, so zero overtime is expected.
            Assert.AreEqual(new TimeSpan(00, 00, 00), overtimeTime);
        }

        /// <summary>
        /// Looks up the "N1" entry by Code. As the overall overtime sum is zero, each per-code
        /// check also expects zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// "N2" per-code check, consistent with the zero overtime sum.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// "N3" per-code check, consistent with the zero overtime sum.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// "N4" per-code check, consistent with the zero overtime sum.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// "N5" per-code check, consistent with the zero overtime sum.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// The holiday list is empty and the only calendar day is typed WorkDay, so zero Sunday and
        /// holiday time is expected.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(00, 00, 00), time);
        }

        /// <summary>
        /// Checks lateness of the single entry event.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetDelays();
            // Measured from the 14:00 slot boundary, the entry is 7 min 20 s late, yet 5 minutes
            // is asserted. The expected value is therefore not a plain difference of the
            // timestamps.
            Assert.AreEqual(new TimeSpan(00, 05, 00), time);
        }
        
        /// <summary>
        /// Checks how early the single exit event is.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetEarlierExits();
            // Measured against the 22:00 slot boundary, the exit is 8 min 40 s early, yet 7
            // minutes is asserted. As with delays, this is not a plain subtraction.
            Assert.AreEqual(new TimeSpan(00, 07, 00), time);
        }
        #endregion

    }
}
