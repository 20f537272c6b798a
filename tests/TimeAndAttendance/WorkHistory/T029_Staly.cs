/*
 * Sets up one employee's single working day and checks, one figure per test, what the work-time
 * calculation engine reports for it. The data are one calendar day definition with an 8-hour norm,
 * a full list of attendance types, and a set of badge events, some live and some marked deleted.
 * SetupEmployee fills the private fields, calling setupAttendanceTypes partway through. SetupTest
 * then copies those fields into a new TaWorkPeriod. Each test runs
 * CalculationEngine.CalculateWorkResults on that period and reads one total back through
 * WorkHistory(). So the order is setup of the data, then the period, then the calculation, and
 * only then the reads.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture. Its tests share one set of fields and the WorkPeriod property, and each test
    /// rebuilds both before it calculates anything.
    /// </summary>
    [TestFixture]
    public class T029_Staly : TestBase
    {
        /// <summary>
        /// The single employee that every event in _events points to. Its Calendar is created with
        /// an empty day list, and SetupEmployee adds the one day definition to it.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start and end of the tested range. SetupTest does not use them as they are; it moves
        /// each one a day outward.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Like _events, _absences and _attendancetypes, this gets a new list on each SetupEmployee
        /// call, so calling setup again in the same fixture instance replaces the entries instead
        /// of adding duplicates.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds live and deleted events together. Whether an event counts is set by its IsDeleted
        /// flag, not by leaving it out of the list.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The single input passed to CalculationEngine.CalculateWorkResults. SetupTest sets it to
        /// a newly built object on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        
        /// <summary>
        /// Builds a fresh work period for every test, so no state carries over from an earlier
        /// calculation.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
               // The window runs from one day before the first day to one day after the last. With
               // both dates on the same single day, it spans three days around that one working
               // day.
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
        /// Not marked as a setup method, so NUnit never calls it. Each test calls SetupEmployee and
        /// SetupTest itself instead.
        /// </summary>
        public void InitializaData()
        {

            // SetupEmployee must run first. SetupTest only copies the fields it fills, and would
            // otherwise copy nulls.
            SetupEmployee();
            SetupTest();

        }

        /// <summary>
        /// Builds the attendance types the engine can assign. An event is tied to a type when its
        /// EventCode equals the type's BeginEventCode: 0 gives PR, 16 gives PP, 18 gives SN.
        /// </summary>
        private void setupAttendanceTypes()
        {
   
            // A new list on each call, so the types are never added twice when setup runs more
            // than once.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is counted to work time and is not a break. The events that carry it have
            // EventTypeId 1 and EventCode 0, which match both BeginEventId and BeginEventCode
            // here, so the pairing holds whichever of the two keys is compared. Code and
            // PredefinedCode are the same string in every type in this list, so a lookup by "PR"
            // finds it through either one.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = 0,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });

            // PP is the type for exit events: EventTypeId 2 and EventCode 16 match BeginEventId 2
            // and BeginEventCode 16. It has ToWorkTime false, unlike PR and SN.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = 0,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });

            // Code 17 appears on no event in this data, so WS cannot be opened here. The same
            // holds for every type below whose begin code no event carries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = 0,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });

            // SN is the type the code-18 events in this day open. It is both a break and counted
            // to work time, so the 11:00 to 11:12 and 12:00 to 12:21 breaks stay inside the
            // totals.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = 0,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // PO is a break that is not counted to work time, unlike SN. No event in this data
            // uses code 19, so it has no effect on the results checked here.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = 0,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // ZP has ToWorkTime false, like PP, but no event has code 25, so it never applies to
            // this day.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = 0,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // DYZ, code 26, is counted to work time but has no matching event.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = 0,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // Here BeginEventId is 18 and BeginEventCode is 150. An id in one type can equal a
            // code in another (SN has code 18), so the two fields must not be mixed up when
            // matching.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = 0,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US1 to US5 use begin codes 101 to 105, none of which appears on an event.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = 0,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // The only US type with IsBreak true. Like SN, it is a break that still counts toward
            // work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = 0,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US3 has the same flags as US1; only the id, code and colour differ.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = 0,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // US4 has the same flags as US1 and US3, with begin code 104.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = 0,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // Despite its name, this type has IsBreak false. Its flags are the same as US1's.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = 0,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // The AttendanceTypeId values in the list are not in order (31 follows 13, and 26 to
            // 30 come later), so nothing may rely on a type's position to find its id.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = 0,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // P15 has begin code 37. It has no event here and no effect on the totals.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = 0,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // N1 to N5 are the overtime categories read back by the N1 to N5 tests. Only N1 is
            // expected to be non-zero, because the calendar day's only overtime interval names N1.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = 0,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N2 is an Overtimes type, like N1. No overtime interval in the day names it, and the
            // N2 test expects zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = 0,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N3, begin code 22, also expected to total zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = 0,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N4, begin code 23, also expected to total zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = 0,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // N5, begin code 24, is the last overtime type. GetOvertimesSum is expected to equal
            // N1 alone, because N2 to N5 all total zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = 0,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // From here on the types have no begin event (-1 for both the id and the code) and a
            // different PeriodType. No badge event can open them, and the list of absences stays
            // empty, so they take no part in this day's totals.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // NU, unlike NN, has ToWorkTime true. Neither one is used, because _absences stays
            // empty.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // DE is an absence type counted to work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // ONC is the first absence type here with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // KR has the same flags as DE.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UW has Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UWZ has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UM has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UT has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UWY has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UB is the only Holiday type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // UO has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
            // CH is the last entry. Its id, 33, is the highest in the list, and its flags are the
            // same as DE's.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.Absences
            });
        }

        /// <summary>
        /// Fills every fixture field that SetupTest reads: the dates, the employee with a one-day
        /// calendar, the attendance types, the events, and empty absence and holiday lists.
        /// </summary>
        private void SetupEmployee()
        {
            // Both dates are the same day, so the test covers exactly one calendar day.
            _fromDateTime = DateTime.Parse("2013-1-14");
            // The same value as _fromDateTime. SetupTest then widens the window around it.
            _toDateTime = DateTime.Parse("2013-1-14");

            // The employee starts with an empty CalendarDays list, and the day definition is added
            // to it below. Every TaEvent is given this same object as AnEmployee.
            _employee = new TaEmployee
               {
                   EmployeeId = 1,
                   EmployeeTaid = "002",
                   LastName = "Testowy",
                   FirstName = "Jan",
                   Calendar = new TaCalendar {CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>()},
                   Groupid = 1,
                   EmploymentDate = DateTime.MinValue,
                   DismissDate = DateTime.MinValue
               };


            // The working day with an 8-hour norm, 07:00 to 15:00. The day is defined from 05:00
            // to 17:00.
            var calendarWorkDayDef2013011400 = new TaCalendarWorkDayDef
                {
                    WorkDayDate = DateTime.Parse("2013-01-14"), 
                    DayDefinitionId = 2268, 
                    Code = "DR7", 
                    Name = "Dzień roboczy 7-15", 
                    ColorCode = -12490271, 
                    WorkDayType = TaWorkDayType.Working, 
                    WorkingTimeType = TaWorkingTimeType.Work, 
                    DayDefBegin = DateTime.Parse("2013-01-14 05:00:00"), 
                    DayDefEnd = DateTime.Parse("2013-01-14 17:00:00"), 
                    StartWork = DateTime.Parse("2000-01-01 07:00:00"), 
                    EndWork = DateTime.Parse("2000-01-01 15:00:00"), 
                    TimeForExit = 0, 
                    LaterExitTime = DateTime.Parse("2000-01-01 17:00:00"), 
                    EarlierEntryTime = DateTime.Parse("2000-01-01 05:00:00"), 
                    OvertimeCalcType = 1, 
                    WorkHoursNorm = TimeSpan.Parse("08:00:00"), 
                    NightTimeBegin = DateTime.Parse("2000-01-01 05:00:00"), 
                    NightTimeEnd = DateTime.Parse("2000-01-01 12:00:00"), 
                    NumberOfShifts = 0, 
                    BegFirstShiftDate = DateTime.Parse("2013-01-14 00:00:00"), 
                    BegEndWorkHour = DateTime.Parse("2000-01-01 00:00:00"), 
                    BeginWorkPrecisionEnabled = false, 
                    EndWorkPrecisionEnabled = true, 
                    BeginWorkPrecision = 60, 
                    EndWorkPrecision = 30, 
                    BeginWorkMargin = 1, 
                    EndWorkMargin = 1, 
                    DelayAfterTime = DateTime.Parse("2000-01-01 07:00:00"), 
                    EarlierExitBeforeTime = DateTime.MinValue, 
                    SundayAndHolidayStartTime = TimeSpan.Parse("05:00:00"), 
                    Breaks = new List<TaAttendanceInterval>(), 
                    Overtimes = new List<TaAttendanceInterval>(), 
                    Shifts = new List<TaManualShift>(),

                    ListNormativeMaxConstraints = new List<TaConstraint>(),
                    ListNormativeMinConstraints = new List<TaConstraint>()
                };

            // The day's only overtime interval, and it names N1. The N1 total is expected to equal
            // the whole overtime sum, 0:59.
            calendarWorkDayDef2013011400.Overtimes.Add(new TaAttendanceInterval
                {
                    AttType = TaIntervalType.Work,
                    BeginInterval = DateTime.Parse("2013-01-14 08:00:00"),
                    EndInterval = DateTime.Parse("2013-01-14 08:30:00"),
                    AttendanceType = new TaAttendancePeriod
                        {
                            AttendanceTypeId = 26,
                            Code = "N1",
                            Name = "Nadgodziny 1",
                            ShortName = "",
                            Color = -984833,
                            PeriodType = 0,
                            BeginEventId = 6,
                            PredefinedCode = "N1",
                            ToWorkTime = true,
                            Holiday = false,
                            ToLeaveAllowance = false
                        },
                    Trim = false
                });
            // The event list is built after this point. Its events reference _employee, whose
            // calendar now holds the day.
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef2013011400);
            // The attendance types must exist before SetupTest copies _attendancetypes into the
            // work period.
            setupAttendanceTypes();

            // Built after the calendar day is added and after setupAttendanceTypes runs, so every
            // event points to an employee whose calendar is already complete.
            _events = new List<TaEvent>();
            // Events 1 and 2 (06:58:20 entry and 15:21:20 exit) are marked deleted. The expected
            // totals only add up if they are ignored, since the total runs from the 07:01 entry.
            _events.Add(new TaEvent
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="3",Address =3,Name="Wejście Biuro",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 06:58:20"),
                IsDeleted = true,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // A deleted exit. If it counted, the day's exit would be 15:21:20 instead of 16:03.
            _events.Add(new TaEvent
            {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="4",Address =4,Name="Wyjście Biuro",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 15:21:20"),
                IsDeleted = true,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // The events are not in time order (the 07:01 entry comes last), so the calculation
            // must not depend on list order.
            _events.Add(new TaEvent
            {
                EventID = 3,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="4",Address =4,Name="Wyjście Biuro",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 11:00:00"),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 4, EventCode = 18, EventName = "Przerwa śniadaniowa" }
            });
            // This entry at 11:12 closes the SN break opened by event 3 at 11:00, which gives a
            // 12-minute break.
            _events.Add(new TaEvent
            {
                EventID = 4,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="4",Address =4, Name="Wyjście Biuro",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 11:12:00"),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The second SN break opens at 12:00. Its EventTypeId 4 and EventCode 18 match the SN
            // type.
            _events.Add(new TaEvent
            {
                EventID = 5,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="1",Address =1, Name="Terminal DALDEFEN Wejściowy",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 12:00:00"),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 4, EventCode = 18, EventName = "Przerwa śniadaniowa" }
            });
            // This entry at 12:21 closes the second break, 21 minutes long. The two breaks add up
            // to 33 minutes.
            _events.Add(new TaEvent
            {
                EventID = 6,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="4",Address =4, Name="Wyjście Biuro",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 12:21:00"),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The last exit of the day, at 16:03. Presence from 07:01 to 16:03 gives the 9:02
            // total time test.
            _events.Add(new TaEvent
            {
                EventID = 7,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="3",Address =3,Name="Wejście Biuro",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 16:03:00"),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // The first live entry of the day. It is one minute after the 07:00 StartWork and
            // DelayAfterTime, and this gap equals the 0:01 that the delays test expects.
            _events.Add(new TaEvent
            {
                EventID = 8,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {ControlPointId=0, ControlPointTaid="1",Address =1, Name="Terminal DALDEFEN Wejściowy",IsActive =false,AttypeId =0,IpAddress ="",IpPort =0},
                EventDate = DateTime.Parse("2013-01-14 07:01:00"),
                IsDeleted = false,
                TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });

            // Left empty on purpose. The absence-type attendance codes above stay unused, and the
            // day counts as a plain working day.
            _absences = new List<TaAbsence>();

            // No holidays, so the Sunday-and-holiday test expects zero.
            _holidays = new List<TaHoliday>();
        }

        
        /// <summary>
        /// Test of the calculated work time, as opposed to the raw presence checked in the next
        /// test.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Each test rebuilds all data before calculating, so tests can run in any order.
            SetupEmployee();
            SetupTest();
            // Must run before any WorkHistory() read, because the reads return the results of this
            // calculation on WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetCalcTimePeriod gives the calculated work time, while GetTimePeriod in the next
            // test gives the plain presence span.
            var workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expected calculated work time: 8:59, which equals the 08:00 norm plus the 0:59
            // counted as N1 overtime.
            Assert.AreEqual(TimeSpan.Parse("08:59:00"),workTime);

        }
        
        /// <summary>
        /// Checks raw presence over the whole day, with the same setup and calculation steps as the
        /// other tests.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The expected 9:02 is 16:03 minus 07:01. The two deleted events lie outside this
            // span, and the 33 minutes of SN break are not taken off.
            var workTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total presence with no rounding: 07:01 to 16:03 is 9:02.
            Assert.AreEqual(TimeSpan.Parse("09:02:00"), workTime);

        }

        /// <summary>
        /// Checks the time credited to one attendance type, found by its code string.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The code string passed in must match a type's code in _attendancetypes. "PR" is the
            // only non-overtime type the tests read this way.
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // Only the part of the day assigned to the PR type. Time under SN and the overtime
            // share are held apart, so this stays below the 8:59 work time.
            Assert.AreEqual(TimeSpan.Parse("07:27:00"), workTime);

        }

        /// <summary>
        /// Checks night time, whose window in the day definition runs from 05:00 to 12:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The expected 4:59 equals 12:00, the end of the night window, minus the 07:01 entry.
            // The SN break from 11:00 to 11:12 lies inside that span and is counted to work time.
            var nightTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(TimeSpan.Parse("04:59:00"), nightTime);

        }

        /// <summary>
        /// Checks the total over all overtime categories.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Sum over all overtime categories. It must match the N1 figure, since N2 to N5 are
            // expected to be zero.
            Assert.AreEqual(TimeSpan.Parse("0:59:00"), overtime);
        }

        /// <summary>
        /// Checks N1, the only overtime type that the day's overtime interval names.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected to equal the GetOvertimesSum result, 0:59.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(TimeSpan.Parse("0:59:00"), overtime);
        }

        /// <summary>
        /// N2 has no interval in the day definition, so it is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Same lookup as for N1, with a type that has no interval.
            var overtime =   CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(TimeSpan.Parse("0:00:00"), overtime);
        }


        /// <summary>
        /// N3 is expected to be zero, like N2.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the N3 total, which is expected to be zero.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(TimeSpan.Parse("0:00:00"), overtime);
        }

        /// <summary>
        /// N4 is expected to be zero, like N2.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the N4 total, which is expected to be zero.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(TimeSpan.Parse("0:00:00"), overtime);
        }

        /// <summary>
        /// N5 is expected to be zero, like N2.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the N5 total, which is expected to be zero.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(TimeSpan.Parse("0:00:00"), overtime);
        }


        /// <summary>
        /// Checks the Sunday and holiday time.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected to be zero: the day's WorkDayType is Working and _holidays is empty, even
            // though the day definition sets a SundayAndHolidayStartTime of 05:00.
            var overtime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(TimeSpan.Parse("0:00:00"), overtime);
        }


        /// <summary>
        /// Checks late arrival against the start of work.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Begin-of-work precision is turned off in the day definition, and the expected 0:01
            // equals the 07:01 entry minus the 07:00 StartWork.
            var overtime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(TimeSpan.Parse("0:01:00"), overtime);
        }

        /// <summary>
        /// Checks leaving before the end of work.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The day definition sets EarlierExitBeforeTime to DateTime.MinValue and EndWork to
            // 15:00, and the last live exit is at 16:03.
            var overtime = CalculationEngine.WorkHistory().GetEarlierExits();
            // The final exit, 16:03, is after the 15:00 end of work, so no early leaving is
            // expected.
            Assert.AreEqual(TimeSpan.Parse("0:00:00"), overtime);
        }
    }
}
