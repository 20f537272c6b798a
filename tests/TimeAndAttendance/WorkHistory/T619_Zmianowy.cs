/*
 * Builds one fixed attendance scenario for an employee on a three-shift working day and checks the
 * totals the calculation engine derives from it. SetupEmployee fills the private fields with the
 * employee and one calendar day, the attendance-type catalog, six punch events, and empty absence
 * and holiday lists. SetupTest then copies those fields into WorkPeriod and widens the range by a
 * day on each side. Each test makes both calls in that order, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod, and asserts a single total read back
 * through CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// 2015-01-27 - 2015-01-28
    /// GetAttendanceSumCalcTimePeriod("PR").
    /// Sztywny grafik dzień roboczy 3 zmiany
    /// </summary>
    [TestFixture]
    public class T619_Zmianowy : TestBase
    {
        #region private


        /// <summary>
        /// Pracownik
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Od kiedy
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Do kiedy
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Lista świąt
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Lista zdarzeń
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Lista Żądań absencji
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Lista typów obecności
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        #endregion private

        #region public
        /// <summary>
        /// Input handed to the engine. SetupTest replaces it on every call, so it reflects whatever
        /// the private fields hold at that moment. The tests pass it straight to
        /// CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion public

        #region SetupTest
        /// <summary>
        /// Wraps the current fields into a new TaWorkPeriod, so it must run after SetupEmployee. On
        /// untouched fields, _fromDateTime is DateTime.MinValue, and AddDays(-1) on it throws
        /// ArgumentOutOfRangeException; _employee and the lists would also still be null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The period runs from 2015-01-26 00:00 to 2015-01-29 00:00, one day either side of
            // the tested dates, so all six punches (07:21 on the 27th to 14:01 on the 28th) lie
            // inside it. The lists are assigned by reference, so the period shares the same list
            // objects as the fields.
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
        /// Runs the two setup steps in the order SetupTest needs. The tests make the same two calls
        /// directly.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills the catalog of attendance types. Each entry pairs a Code, the string the tests
        /// pass to GetAttendanceSumCalcTimePeriod, with a BeginEventId and BeginEventCode. PR has
        /// BeginEventCode 0 and PP has 16, which are the EventCode values carried by the entry and
        /// exit punches in the events list. Every type with PeriodType OUT uses -1 for both event
        /// fields.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on each call, so repeated setups never pile up duplicate
            // entries. Ids are unique but not in list order: 1–13, then 31 and 32, then the
            // overtime types 26–30, then 14–25, then 33.
            _attendancetypes = new List<TaAttendancePeriod>();
            //GODZINY W PRACY
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=1,
                Code="PR",
                Name="Praca",
                ShortName="",
                Color=-4207141,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=1,
                BeginEventCode=0,
                PredefinedCode="PR",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // PP's BeginEventCode 16 equals the EventCode of every exit punch in the events list.
            // Unlike PR, it has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=2,
                Code="PP",
                Name="Poza pracą",
                ShortName="",
                Color=-1286,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=2,
                BeginEventCode=16,
                PredefinedCode="PP",
                ToWorkTime=false,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // WS differs from PP in its event codes and in keeping ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=3,
                Code="WS",
                Name="Wyjście służbowe",
                ShortName="",
                Color=-4565549,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=3,
                BeginEventCode=17,
                PredefinedCode="WS",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // SN is one of three types in this catalog flagged IsBreak, the others being PO and
            // US2. SN and US2 keep ToWorkTime true, while PO has it false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=4,
                Code="SN",
                Name="Śniadanie",
                ShortName="",
                Color=-10496,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=4,
                BeginEventCode=18,
                PredefinedCode="SN",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=true,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=5,
                Code="PO",
                Name="Przerwa obiadowa",
                ShortName="",
                Color=-2448096,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=5,
                BeginEventCode=19,
                PredefinedCode="PO",
                ToWorkTime=false,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=true,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // From ZP onward, BeginEventId no longer equals AttendanceTypeId: ZP has type id 6 but
            // event id 11 and event code 25.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=6,
                Code="ZP",
                Name="Zwolnienie się pracownika",
                ShortName="",
                Color=-38476,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=11,
                BeginEventCode=25,
                PredefinedCode="ZP",
                ToWorkTime=false,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=7,
                Code="DYZ",
                Name="Dyżur",
                ShortName="",
                Color=-6987,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=12,
                BeginEventCode=26,
                PredefinedCode="DYZ",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // WSZ uses BeginEventCode 150, outside the 0–26 range of the types above it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=8,
                Code="WSZ",
                Name="Wyjście służbowe z automatycznym zamknięciem",
                ShortName="",
                Color=-2252579,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=18,
                BeginEventCode=150,
                PredefinedCode="WSZ",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // US1 to US5 take event ids 13–17 and event codes 101–105 in sequence. Of them, only
            // US2 is flagged IsBreak.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=9,
                Code="US1",
                Name="Użytkownika1",
                ShortName="",
                Color=-11861886,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=13,
                BeginEventCode=101,
                PredefinedCode="US1",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=10,
                Code="US2",
                Name="Przerwa na karmienie",
                ShortName="",
                Color=-989556,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=14,
                BeginEventCode=102,
                PredefinedCode="US2",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=true,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=11,
                Code="US3",
                Name="Użytkownika3",
                ShortName="",
                Color=-3851,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=15,
                BeginEventCode=103,
                PredefinedCode="US3",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=12,
                Code="US4",
                Name="Użytkownika4",
                ShortName="",
                Color=-1015680,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=16,
                BeginEventCode=104,
                PredefinedCode="US4",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=13,
                Code="US5",
                Name="Przerwa ",
                ShortName="",
                Color=-329006,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=17,
                BeginEventCode=105,
                PredefinedCode="US5",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            // PNP and P15 have ids 31 and 32 and event codes 36 and 37. They are listed before the
            // overtime types despite their higher ids.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=31,
                Code="PNP",
                Name="Przerwa na papierosa",
                ShortName="",
                Color=-5658199,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=22,
                BeginEventCode=36,
                PredefinedCode="PNP",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=32,
                Code="P15",
                Name="Przerwa do 15 min",
                ShortName="",
                Color=-4684277,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=23,
                BeginEventCode=37,
                PredefinedCode="P15",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.WORK_AND_LEAVE_TIME
            });
            //NADGODZINY
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=26,
                Code="N1",
                Name="Nadgodziny 50%",
                ShortName="",
                Color=-657931,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=6,
                BeginEventCode=20,
                PredefinedCode="N1",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.OVERTIME50
            });
            // The overtime types N1–N5 use ids 26–30, event ids 6–10 and event codes 20–24. The
            // calendar day below defines intervals only for N1 and N3, and the tests expect N2, N4
            // and N5 to total 0:00.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=27,
                Code="N2",
                Name="Nadgodziny 100%",
                ShortName="",
                Color=-1842205,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=7,
                BeginEventCode=21,
                PredefinedCode="N2",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.OVERTIME50
            });
            // N3 is the type whose 1:42 total the tests check. Its copy in the calendar's overtime
            // interval repeats id 28 and code N3.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=28,
                Code="N3",
                Name="Nadgodziny 3",
                ShortName="",
                Color=-3618616,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=8,
                BeginEventCode=22,
                PredefinedCode="N3",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.OVERTIME50
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=29,
                Code="N4",
                Name="Nadgodziny 4",
                ShortName="",
                Color=-9605779,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=9,
                BeginEventCode=23,
                PredefinedCode="N4",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.OVERTIME50
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=30,
                Code="N5",
                Name="Nadgodziny 5",
                ShortName="",
                Color=-5526613,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=10,
                BeginEventCode=24,
                PredefinedCode="N5",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.OVERTIME50
            });
            //ABSENCJE
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=14,
                Code="NN",
                Name="Nieobecność nieusprawiedliwiona",
                ShortName="",
                Color=-16777216,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="NN",
                ToWorkTime=false,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            // Absence types are OUT periods with no starting event (-1). Among them, ToWorkTime is
            // false only for NN and UB. Holiday is true for ONC and the leave types UW, UWZ, UM,
            // UT, UWY, UB and UO. The absence list for this scenario is empty.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=15,
                Code="NU",
                Name="Nieobecność usprawiedliwiona",
                ShortName="",
                Color=-1468806,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="NU",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=16,
                Code="DE",
                Name="Delegacja",
                ShortName="",
                Color=-12042869,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="DE",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            // ONC is the first type in the catalog with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=17,
                Code="ONC",
                Name="Opieka nad członkiem rodziny",
                ShortName="",
                Color=-3308225,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="ONC",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=18,
                Code="KR",
                Name="Krwiodastwo",
                ShortName="",
                Color=-16777216,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="KR",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=19,
                Code="UW",
                Name="Urlop wypoczynkowy",
                ShortName="",
                Color=-12799119,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UW",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=20,
                Code="UWZ",
                Name="Urlop na żądanie",
                ShortName="",
                Color=-8355840,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UWZ",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=21,
                Code="UM",
                Name="Urlop macierzyński",
                ShortName="",
                Color=-14634326,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UM",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=22,
                Code="UT",
                Name="Urlop tacierzyński",
                ShortName="",
                Color=-10510688,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UT",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=23,
                Code="UWY",
                Name="Urlop wychowawczy",
                ShortName="",
                Color=-13676721,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UWY",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            // UB is the only leave type here with ToWorkTime false while Holiday stays true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=24,
                Code="UB",
                Name="Urlop bezpłatny",
                ShortName="",
                Color=-16713062,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UB",
                ToWorkTime=false,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=25,
                Code="UO",
                Name="Urlop okolicznościowy",
                ShortName="",
                Color=-6632142,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="UO",
                ToWorkTime=true,
                Holiday=true,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
            // CH closes the catalog with id 33. Like NN, NU, DE and KR, it has Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId=33,
                Code="CH",
                Name="Zwolnienie chorobowe",
                ShortName="",
                Color=-5103070,
                PeriodType=TaAttendancePeriodType.OUT,
                BeginEventId=-1,
                BeginEventCode=-1,
                PredefinedCode="CH",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false,
                IsBreak=false,
                AttendanceType=AdditionalsType.ABSENCE
            });
        }


        /// <summary>
        /// Assigns every field SetupTest reads: the employee with the calendar day, the attendance
        /// catalog, the events, the absences and the holidays. It must therefore run before
        /// SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            #region Employee

            // The tested range is 27 and 28 January 2015, a Tuesday and a Wednesday, given as
            // midnights. SetupTest widens it by one day on each side.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // CalendarDays starts empty and receives exactly one day further down, dated
            // 2015-01-27. No day definition exists for the 28th, even though the morning punches
            // fall on it.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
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

            TaCalendarWorkDayDef twd;
            // Shift-work day for 2015-01-27 with an 8-hour WorkHoursNorm and three shifts, the
            // first starting 2015-01-27 06:00; three 8-hour blocks from there would begin at
            // 06:00, 14:00 and 22:00. Times of day sit on 2000-01-01. StartWork to EndWork spans a
            // full 24 hours. NightTimeEnd 06:00 is earlier than NightTimeBegin 22:00 on the same
            // date, so the night window crosses midnight and lasts 8 hours. Both precision flags
            // are false, and the margins are 5.
            twd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.WORK_DAY,
                WorkingTimeType = TaWorkingTimeType.SHIFT_WORK,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.DAY,
                WorkHoursNorm = new TimeSpan(08, 00, 00),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(06, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            //Nadgodziny 50%


            twd.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.OVERTIME,
                BeginInterval = new DateTime(2015, 1, 27, 21, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 22, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                     AttendanceTypeId=26,
                Code="N1",
                Name="Nadgodziny 50%",
                ShortName="",
                Color=-657931,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=6,
                PredefinedCode="N1",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false
                },
                Trim = false
            });

            //Nadgodziny 3
            twd.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.OVERTIME,
                BeginInterval = new DateTime(2015, 1, 27, 6, 0, 0),
                EndInterval = new DateTime(2015, 1, 27, 10, 0, 0),
                AttendanceType = new TaAttendancePeriod
                {
                     AttendanceTypeId=28,
                Code="N3",
                Name="Nadgodziny 3",
                ShortName="",
                Color=-3618616,
                PeriodType=TaAttendancePeriodType.IN,
                BeginEventId=8,
                PredefinedCode="N3",
                ToWorkTime=true,
                Holiday=false,
                ToLeaveAllowance=false
                },
                Trim = false
            });

            // By this point the day carries two overtime intervals with Trim false: N1 from 21:00
            // to 22:00 and N3 from 06:00 to 10:00, both dated the 27th. Their TaAttendancePeriod
            // objects are separate instances from the catalog entries. They repeat the id and code
            // but leave BeginEventCode, IsBreak and AttendanceType unset, so keep the two in step
            // when editing either.
            _employee.Calendar.CalendarDays.Add(twd);
            #endregion Employee
            #region Attendances
            // setupAttendanceTypes touches only _attendancetypes, so its place in this sequence
            // does not affect the other fields.
            setupAttendanceTypes();
            #endregion Attendances

            #region Events

            // Six punches, each linked to _employee. Entries (EventCode 0, reader 3) are at 27 Jan
            // 21:50:10 and 28 Jan 05:41:20. Exits (EventCode 16, readers 4 and 2) are at 27 Jan
            // 07:21:10, 28 Jan 06:23:00, 28 Jan 14:01:20 and 28 Jan 07:42:00, so the list is not
            // in time order. The 06:23 exit is marked IsDeleted. The expected 9:52 matches
            // 21:50:10 to 07:42:00 (9 h 51 min 50 s), not the 8:33 an end at 06:23 would give.
            _events = new List<TaEvent>
            {
                 new TaEvent
                {
                    // The first punch in the list is an exit at 07:21 on the 27th, with no entry
                    // before it. The expected totals include no time from before the evening
                    // entry.
                    EventID = 546,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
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
                    EventDate = new DateTime(2015, 1, 27, 7, 21, 10),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                },
                  new TaEvent
                {
                    EventID = 562,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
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
                    EventDate = new DateTime(2015, 1, 27, 21, 50, 10),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
                },

                  new TaEvent
                {
                    EventID = 564,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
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
                    EventDate = new DateTime(2015, 1, 28, 5, 41, 20),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 1,
                        EventCode = 0,
                        EventName = "Wejście"
                    }
                },

                     new TaEvent
                {
                    EventID = 571,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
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
                    EventDate = new DateTime(2015, 1, 28, 6, 23, 00),
                    IsDeleted = true,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                },
                  new TaEvent
                {
                    EventID = 582,
                    AnEmployee = _employee,
                    EventController = new TaControlPoint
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
                    EventDate = new DateTime(2015, 1, 28, 14, 1, 20),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                },
                new TaEvent
                {
                    EventID = 688,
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
                    EventDate = new DateTime(2015, 1, 28, 7, 42, 00),
                    IsDeleted = false,
                    TaType = new TaEventType
                    {
                        EventTypeId = 2,
                        EventCode = 16,
                        EventName = "Wyjście"
                    }
                }
            };

            #endregion Events

            // Empty, so the scenario has no absence requests. The catalog's OUT types have nothing
            // to match here.
            _absences = new List<TaAbsence>();

            // No holidays are defined. Together with the Tuesday and Wednesday dates, this is
            // consistent with the 0:00 expected from GetSunAndHolidays.
            _holidays = new List<TaHoliday>();
        }

        #endregion SetupTest


        #region Tests


     


        #region Tests_of_2015_01_27_2015_01_28

        #region Employee2015_01_27_2015_01_28

    
            /// <summary>
            /// PracaTime should be 9:52
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
            {
                // Every test rebuilds the fields and then WorkPeriod in this order, so each
                // calculation starts from freshly built inputs.
                SetupEmployee();
                SetupTest();
                // Fills the engine's results from WorkPeriod. The totals below are read afterward
                // through WorkHistory().
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // From the 21:50:10 entry to the 07:42:00 exit is 9 h 51 min 50 s, which is 9:52
                // to the nearest minute.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
                // 9:52 is 1:52 above the day's 8:00 WorkHoursNorm. That excess is what the
                // overtime-sum test checks.
                Assert.AreEqual(new TimeSpan(09, 52, 0), calcTime);
            }


            /// <summary>
            /// TotalTime should be 9:52
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // GetTimePeriod is expected to match GetCalcTimePeriod in this scenario, both
                // 9:52.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();
                Assert.AreEqual(new TimeSpan(09, 52, 0), calcTime);
            }
     

            /// <summary>
            /// GetAttendanceSumCalcTimePeriod("PR") should be 8:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // PR time equals the 8:00 WorkHoursNorm: 9:52 of presence minus the 1:52 counted
                // as overtime.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
                Assert.AreEqual(new TimeSpan(08, 0, 0), calcTime);
            }

        

            /// <summary>
            /// NightTime should be 8:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // The night window 22:00–06:00 lies wholly inside the 21:50:10–07:42:00 presence,
                // so the expected night time is the whole 8-hour window.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();
                Assert.AreEqual(new TimeSpan(08, 00, 0), calcTime);
            }

            /// <summary>
            /// Overtime Sum should be 1:52
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // 1:52 is 9:52 minus the 8:00 norm. It also equals N1's 0:10 plus N3's 1:42
                // checked below.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();
                Assert.AreEqual(new TimeSpan(1, 52, 0), calcTime);
            }

            /// <summary>
            /// Overtime 50% an total should be 0:10
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // N1's interval runs 21:00–22:00 on the 27th. Presence from 21:50:10 overlaps it
                // by 9 min 50 s, which is 0:10 to the nearest minute.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
                Assert.AreEqual(new TimeSpan(0, 10, 0), calcTime);
            }

            /// <summary>
            /// Overtime 100% an total should be 0:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // The calendar day defines no N2 interval, and 0:00 is expected.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
                Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
            }
            /// <summary>
            /// Overtime 3 an total should be 1:42
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // 1:42 is the 1:52 overtime less N1's 0:10. It also equals the worked time from
                // 06:00 to the 07:42:00 exit on the 28th, while N3's interval is dated 06:00–10:00
                // on the 27th.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
                Assert.AreEqual(new TimeSpan(1, 42, 0), calcTime);
            }

            /// <summary>
            /// Overtime 4 an total should be 0:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // No N4 interval is defined on the calendar day, and 0:00 is expected.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
                Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
            }
            /// <summary>
            /// Overtime 5 an total should be 0:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // No N5 interval is defined either, and 0:00 is expected.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
                Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
            }

            /// <summary>
            /// Sunday and holiday should be 0:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // Both days are weekdays and the holiday list is empty, so 0:00 is expected
                // despite SundayAndHolidayStartTime being set to 06:00 on the day.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
                Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
            }

            /// <summary>
            /// Delays should be 0:00
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // 0:00 is expected. The entry at 21:50:10 comes before 22:00, where a third 8-hour
                // shift counted from 06:00 would begin.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();
                Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
            }

            /// <summary>
            /// EarlierExits should be 0:00  
            /// </summary>
            [Test]
            public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                // 0:00 is expected. The exit at 07:42:00 comes after 06:00 on the 28th, where that
                // third shift would end.
                TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();
                Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
            }

    
        #endregion Employee2015_01_27_2015_01_28

        #endregion



        #endregion Tests

    }
}
