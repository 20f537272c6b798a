/*
 * NUnit fixture that checks one day of attendance calculation for a fixed schedule: one employee,
 * one 07:00–15:00 work day, one entry event at 06:51:30 and one exit event at 15:20:40, no
 * absences and no holidays. SetupEmployee fills the shared fields with the employee, calendar day,
 * attendance types and events, and SetupTest packs those fields into WorkPeriod, so the two must
 * run in that order. Each test rebuilds the data, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one total from CalculationEngine.WorkHistory().
 * Each test also records its outcome in a matching boolean property, and the ITest wrapper methods
 * at the end call the tests directly.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Security.Principal;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The fixture also implements ITest, so TestName, the Is…OK flags and the parameterless
    /// wrapper methods let the same checks run from code as well as from the NUnit runner. It
    /// inherits CalculationEngine from TestBase.
    /// </summary>
    [TestFixture]
    public class T001_Staly:TestBase,ITest
    {


        /// <summary>
        /// The single employee whose calendar holds the one scheduled day; the events point back to
        /// this same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start and end of the day under test; both are set to the same midnight, and SetupTest
        /// widens them by a day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty in SetupEmployee, so no day in the window counts as a holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The entry and exit punches the engine turns into work intervals; their EventCode values
        /// 0 and 16 equal the BeginEventCode of the PR and PP attendance types.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// Full attendance type table, rebuilt on every SetupEmployee call; tests look entries up
        /// by Code, such as "PR" and "N1".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The engine input built by SetupTest; it holds references to the fields above, not
        /// copies, so changing a field's list after SetupTest also changes what the engine sees.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        
        /// <summary>
        /// Needs SetupEmployee to have run first: with unset fields _fromDateTime is
        /// DateTime.MinValue, and MinValue.AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        void SetupTest()
        {
            // Any earlier period is dropped; a new one is built from the current fields on every
            // call.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The window runs from midnight one day before the test day to midnight one day after
            // it, a 48-hour span, so both punches lie well inside it.
            WorkPeriod = new TaWorkPeriod
            {
                Employee= _employee,
                FromDateTime = _fromDateTime.AddDays(-1), 
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Same order as each test uses; it has no [SetUp] attribute, so NUnit never calls it on
        /// its own and each test repeats both calls itself.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the 33 attendance types with ids 1 to 33, each id used once but not added in id
        /// order (31 and 32 come before 26 to 30). Work-time types carry a BeginEventId and
        /// BeginEventCode, while every absence type uses -1 for both. Color values are passed
        /// through unchanged.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so repeated SetupEmployee calls never duplicate entries.
            _attendancetypes=new List<TaAttendancePeriod>();

           // PR: BeginEventCode 0 equals the entry event's EventCode, and ToWorkTime is true; the
           // work-time-attendance test expects 8 hours summed under this code.
           _attendancetypes.Add(new TaAttendancePeriod
           {
               AttendanceTypeId = 1,
               Code = "PR",
               Color = -4207141,
               Holiday = false,
               IsBreak = false,
               Name = "Praca",
               PredefinedCode = "PR",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 1,
               BeginEventCode = 0,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // PP: BeginEventCode 16 equals the exit event's EventCode, and ToWorkTime is false, so
           // time under this type stays out of work time.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 2,
               Code = "PP",
               Color = -1286,
               Holiday = false,
               IsBreak = false,
               Name = "Poza pracą",
               PredefinedCode = "PP",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 2,
               BeginEventCode = 16,
               ToLeaveAllowance = false,
               ToWorkTime = false,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 3,
               Code = "WS",
               Color = -4565549,
               Holiday = false,
               IsBreak = false,
               Name = "Wyjście służbowe",
               PredefinedCode = "WS",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 3,
               BeginEventCode = 17,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // SN is marked IsBreak but keeps ToWorkTime true, while PO below is a break with
           // ToWorkTime false; the two flags are set independently.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 4,
               Code = "SN",
               Color = -10496,
               Holiday = false,
               IsBreak = true,
               Name = "Śniadanie",
               PredefinedCode = "SN",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 4,
               BeginEventCode = 18,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // PO: a break that also has ToWorkTime false, unlike SN and US2.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 5,
               Code = "PO",
               Color = -2448096,
               Holiday = false,
               IsBreak = true,
               Name = "Przerwa obiadowa",
               PredefinedCode = "PO",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 5,
               BeginEventCode = 19,
               ToLeaveAllowance = false,
               ToWorkTime = false,
           });

           // ZP: not a break, yet ToWorkTime is false, like PP.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 6,
               Code = "ZP",
               Color = -38476,
               Holiday = false,
               IsBreak = false,
               Name = "Zwolnienie się pracownika",
               PredefinedCode = "ZP",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 11,
               BeginEventCode = 25,
               ToLeaveAllowance = false,
               ToWorkTime = false,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 7,
               Code = "DYZ",
               Color = -6987,
               Holiday = false,
               IsBreak = false,
               Name = "Dyżur",
               PredefinedCode = "DYZ",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 12,
               BeginEventCode = 26,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // WSZ uses BeginEventCode 150, outside the 16–37 and 101–105 ranges the other work-time
           // types use.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 8,
               Code = "WSZ",
               Color = -2252579,
               Holiday = false,
               IsBreak = false,
               Name = "Wyjście służbowe z automatycznym zamknięciem",
               PredefinedCode = "WSZ",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 18,
               BeginEventCode = 150,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 9,
               Code = "US1",
               Color = -11861886,
               Holiday = false,
               IsBreak = false,
               Name = "Użytkownika1",
               PredefinedCode = "US1",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 13,
               BeginEventCode = 101,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // US2 is the third break type (with SN and PO) and keeps ToWorkTime true.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 10,
               Code = "US2",
               Color = -989556,
               Holiday = false,
               IsBreak = true,
               Name = "Przerwa na karmienie",
               PredefinedCode = "US2",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 14,
               BeginEventCode = 102,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 11,
               Code = "US3",
               Color = -3851,
               Holiday = false,
               IsBreak = false,
               Name = "Użytkownika3",
               PredefinedCode = "US3",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 15,
               BeginEventCode = 103,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 12,
               Code = "US4",
               Color = -1015680,
               Holiday = false,
               IsBreak = false,
               Name = "Użytkownika4",
               PredefinedCode = "US4",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 16,
               BeginEventCode = 104,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 13,
               Code = "US5",
               Color = -329006,
               Holiday = false,
               IsBreak = false,
               Name = "Przerwa ",
               PredefinedCode = "US5",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 17,
               BeginEventCode = 105,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // PNP and P15 take ids 31 and 32 but are added before the overtime types with ids 26 to
           // 30, so position in the list does not follow the id.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 31,
               Code = "PNP",
               Color = -5658199,
               Holiday = false,
               IsBreak = false,
               Name = "Przerwa na papierosa",
               PredefinedCode = "PNP",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 22,
               BeginEventCode = 36,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 32,
               Code = "P15",
               Color = -4684277,
               Holiday = false,
               IsBreak = false,
               Name = "Przerwa do 15 min",
               PredefinedCode = "P15",
               ShortName = "",
               AttendanceType = AdditionalsType.WorkTime,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 23,
               BeginEventCode = 37,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });


           // First of five overtime types N1 to N5 (AttendanceType Overtimes, event codes 20 to
           // 24); the N1–N5 tests query each by Code and expect zero.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 26,
               Code = "N1",
               Color = -657931,
               Holiday = false,
               IsBreak = false,
               Name = "Nadgodziny 50%",
               PredefinedCode = "N1",
               ShortName = "",
               AttendanceType = AdditionalsType.Overtimes,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 6,
               BeginEventCode = 20,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 27,
               Code = "N2",
               Color = -1842205,
               Holiday = false,
               IsBreak = false,
               Name = "Nadgodziny 100%",
               PredefinedCode = "N2",
               ShortName = "",
               AttendanceType = AdditionalsType.Overtimes,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId =7,
               BeginEventCode = 21,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 28,
               Code = "N3",
               Color = -3618616,
               Holiday = false,
               IsBreak = false,
               Name = "Nadgodziny 3",
               PredefinedCode = "N3",
               ShortName = "",
               AttendanceType = AdditionalsType.Overtimes,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 8,
               BeginEventCode = 22,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 29,
               Code = "N4",
               Color = -9605779,
               Holiday = false,
               IsBreak = false,
               Name = "Nadgodziny 4",
               PredefinedCode = "N4",
               ShortName = "",
               AttendanceType = AdditionalsType.Overtimes,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 9,
               BeginEventCode = 23,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 30,
               Code = "N5",
               Color = -5526613,
               Holiday = false,
               IsBreak = false,
               Name = "Nadgodziny 5",
               PredefinedCode = "N5",
               ShortName = "",
               AttendanceType = AdditionalsType.Overtimes,
               PeriodType = TaAttendancePeriodType.Normal,
               BeginEventId = 10,
               BeginEventCode = 24,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });
////Absences
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 14,
               Code = "NN",
               Color = -16777216,
               Holiday = false,
               IsBreak = false,
               Name = "Nieobecność nieusprawiedliwiona",
               PredefinedCode = "NN",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = false,
           });

           // NU: an absence that counts toward work time, unlike NN just above, which has
           // ToWorkTime false.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 15,
               Code = "NU",
               Color = -1468806,
               Holiday = false,
               IsBreak = false,
               Name = "Nieobecność usprawiedliwiona",
               PredefinedCode = "NU",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 16,
               Code = "DE",
               Color = -12042869,
               Holiday = false,
               IsBreak = false,
               Name = "Delegacja",
               PredefinedCode = "DE",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // ONC is the first type with Holiday set to true; the later leave types UW to UO share
           // that flag, and CH does not.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 17,
               Code = "ONC",
               Color = -3308225,
               Holiday = true,
               IsBreak = false,
               Name = "Opieka nad członkiem rodziny",
               PredefinedCode = "ONC",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 18,
               Code = "KR",
               Color = -16777216,
               Holiday = false,
               IsBreak = false,
               Name = "Krwiodastwo",
               PredefinedCode = "KR",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 19,
               Code = "UW",
               Color = -12799119,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop wypoczynkowy",
               PredefinedCode = "UW",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 20,
               Code = "UWZ",
               Color = -8355840,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop na żądanie",
               PredefinedCode = "UWZ",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 21,
               Code = "UM",
               Color = -14634326,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop macierzyński",
               PredefinedCode = "UM",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 22,
               Code = "UT",
               Color = -10510688,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop tacierzyński",
               PredefinedCode = "UT",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 23,
               Code = "UWY",
               Color = -13676721,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop wychowawczy",
               PredefinedCode = "UWY",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });

           // UB is the only Holiday absence with ToWorkTime false.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 24,
               Code = "UB",
               Color = -16713062,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop bezpłatny",
               PredefinedCode = "UB",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = false,
           });

           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 25,
               Code = "UO",
               Color = -6632142,
               Holiday = true,
               IsBreak = false,
               Name = "Urlop okolicznościowy",
               PredefinedCode = "UO",
               ShortName = "",
               AttendanceType = AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });


            

           // CH: the last absence type, with Holiday false and ToWorkTime true, like NU, DE and
           // KR.
           _attendancetypes.Add(new TaAttendancePeriod()
           {
               AttendanceTypeId = 33,
               Code = "CH",
               Color = -5103070,
               Holiday = false,
               IsBreak = false,
               Name = "Zwolnienie chorobowe",
               PredefinedCode = "CH",
               ShortName = "",
               AttendanceType =AdditionalsType.Absences,
               PeriodType = TaAttendancePeriodType.Absence,
               BeginEventId = -1,
               BeginEventCode = -1,
               ToLeaveAllowance = false,
               ToWorkTime = true,
           });
        }

        /// <summary>
        /// Resets all fixture data: the day bounds, the employee with a one-day calendar, the
        /// attendance types, the two events and empty absence and holiday lists. It must run before
        /// SetupTest, which only reads these fields.
        /// </summary>
        void SetupEmployee()
        {
            // Start and end are the same midnight; SetupTest's ±1 day turns this single day into
            // the calculation window.
            _fromDateTime=new DateTime(2015,1,2,0,0,0);
            _toDateTime=new DateTime(2015,1,2,0,0,0);


            // The calendar is created with an empty CalendarDays list, and the scheduled day is
            // added at the end of this method. EmploymentDate and DismissDate are
            // DateTime.MinValue.
            _employee=new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowacki",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kal001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                   
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The one scheduled day. StartWork 07:00 to EndWork 15:00 is 8 hours, equal to
            // WorkHoursNorm, which is the work time the tests expect. The day definition spans
            // 05:00 to 17:00, and both punches fall inside it. The night window 22:00–06:00 wraps
            // past midnight, and the punches (06:51:30 to 15:20:40) lie outside it, so night time
            // is expected to be zero.
            var calDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                DayDefinitionId = 2140,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Schedule,
                DayDefBegin = new DateTime(2015, 1, 2, 5,0,0), 
                DayDefEnd = new DateTime(2015, 1, 2, 17,0,0), 
                StartWork = new DateTime(2000,1,1,7,0,0),
                EndWork = new DateTime(2000,1,1,15,0,0), 
                TimeForExit = 0, 
                LaterExitTime = DateTime.MinValue, 
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8,0,0), 
                NightTimeBegin = new DateTime(2000,1,1,22,0,0), 
                NightTimeEnd = new DateTime(2000,1,1,6,0,0), 
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000,1,1,5,0,0), 
                BeginWorkPrecisionEnabled = false, 
                EndWorkPrecisionEnabled = false, 
                BeginWorkPrecision = 30, 
                EndWorkPrecision = 30, 
                BeginWorkMargin = 5, 
                EndWorkMargin = 3, 
                DelayAfterTime = new DateTime(DateTime.MinValue.Ticks), 
                EarlierExitBeforeTime = new DateTime(DateTime.MinValue.Ticks),
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0), 
                Breaks = new List<TaAttendanceInterval>(), 
                Overtimes = new List<TaAttendanceInterval>(), 
                Shifts = new List<TaManualShift>(), 
                ListNormativeMinConstraints = new List<TaConstraint>(), 
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Adds the only calendar entry; the engine has no other day definition for the window.
            _employee.Calendar.CalendarDays.Add(calDay);
            // Attendance types are rebuilt here, so a test that calls SetupEmployee always starts
            // from the full table.
            setupAttendanceTypes();

            // Two punches for the day. The raw span from 06:51:30 to 15:20:40 is 8:29:10, and the
            // total-time test expects 8:29.
            _events=new List<TaEvent>();
            // Entry punch at 06:51:30, 8 minutes 30 seconds before StartWork, with EventCode 0
            // (PR's begin code).
            _events.Add(new TaEvent
            {
                 EventID = 7,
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
                 EventDate = new DateTime(2015, 1, 2, 6, 51, 30), 
                 IsDeleted = false, 
                 TaType = new TaEventType
                          {
                              EventTypeId = 1, 
                              EventCode = 0, 
                              EventName = "Wejście"
                          }
            });

            // Exit punch at 15:20:40, 20 minutes 40 seconds after EndWork, with EventCode 16 (PP's
            // begin code).
            _events.Add(new TaEvent
            {
                EventID = 29,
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
                EventDate = new DateTime(2015, 1, 2, 15, 20, 40),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // No absences and no holidays, so none of the absence types and no holiday time take
            // part in the result.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Pattern shared by every test: rebuild the data, run CalculateWorkResults on WorkPeriod,
        /// read one total from WorkHistory(), store whether it matches in the flag, then assert.
        /// The flag is set before the assertion, so it reads false even when the assertion throws.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
        {
             SetupEmployee();
             SetupTest();
            
             CalculationEngine.CalculateWorkResults(WorkPeriod);
             var t1 = CalculationEngine.WorkHistory().GetCalcTimePeriod();
             // Expected 8 hours: the 07:00–15:00 schedule, although the punches cover 8:29:10 of
             // presence.
             IsWorkTimeOK = new TimeSpan(8, 0, 0).Equals(t1);
             Assert.AreEqual(new TimeSpan(8, 0, 0), t1);
        }

        /// <summary>
        /// Total presence time: 15:20:40 − 06:51:30 = 8:29:10, and the expected value is 8:29:00
        /// with no seconds.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetTimePeriod();
            IsTotalTimeOK = new TimeSpan(8, 29, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(8, 29, 0), t1);
        }

        /// <summary>
        /// Work time summed under the PR code, expected to equal the 8 hours of the work-time test.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            IsWorkTimeAttendanceOK = new TimeSpan(8, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(8, 0, 0), t1);
        }

        /// <summary>
        /// Night window 22:00–06:00 ends before the 06:51:30 entry, so zero night time is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetNightTime();
            IsNightTimeOK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        /// <summary>
        /// Pins total overtime at zero even though presence runs 29 minutes 10 seconds past the
        /// 8-hour schedule (8:30 before the start, 20:40 after the end).
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetOvertimesSum();
            IsOvertimeOK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        /// <summary>
        /// Each of N1 to N5 is checked separately by Code; all are expected to be zero, matching
        /// the zero overtime total.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            IsOvertimeN1OK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            IsOvertimeN2OK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            IsOvertimeN3OK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            IsOvertimeN4OK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            IsOvertimeN5OK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        /// <summary>
        /// Zero is expected: the holiday list is empty and the only calendar day has
        /// WorkDayType.WorkDay.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetSunAndHolidays();
            IsSunAndholidayOK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        /// <summary>
        /// Entry at 06:51:30 comes before StartWork 07:00, so no delay is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetDelays();
            IsDelaysOK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }

        /// <summary>
        /// Exit at 15:20:40 comes after EndWork 15:00, so no early exit is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var t1 = CalculationEngine.WorkHistory().GetEarlierExits();
            IsEarlierExitsOK = new TimeSpan(0, 0, 0).Equals(t1);
            Assert.AreEqual(new TimeSpan(0, 0, 0), t1);
        }




        /// <summary>
        /// Fixed identifier used through ITest; it matches the class name.
        /// </summary>
        public string TestName
        {
            get { return "T001_Staly"; }
        }

        /// <summary>
        /// Each flag is written only by its matching test and stays false until that test runs. It
        /// keeps its value across later tests on the same instance until that test runs again.
        /// </summary>
        public bool IsWorkTimeOK
        {
            get; 
            set;
        }

        public bool IsTotalTimeOK
        {
            get; 
            set;
        }

        public bool IsWorkTimeAttendanceOK
        {
            get; 
            set;
        }

        public bool IsNightTimeOK
        {
            get; 
            set;
        }

        public bool IsOvertimeOK
        {
            get; 
            set;
        }

        public bool IsOvertimeN1OK
        {
            get; 
            set;
        }

        public bool IsOvertimeN2OK
        {
            get; 
            set;
        }

        public bool IsOvertimeN3OK
        {
            get; 
            set;
        }

        public bool IsOvertimeN4OK
        {
            get; 
            set;
        }

        public bool IsOvertimeN5OK
        {
            get; 
            set;
        }

        public bool IsSunAndholidayOK
        {
            get; 
            set;
        }

        public bool IsDelaysOK
        {
            get; 
            set;
        }

        public bool IsEarlierExitsOK
        {
            get; 
            set;
        }



        /// <summary>
        /// Lets ITest callers run the work-time check outside the NUnit runner. The flag is set
        /// first, and a failing assertion still throws to the caller.
        /// </summary>
        public void WorkTimeOK()
        {
            this.HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK();
        }

        /// <summary>
        /// Calls the total-time test, so the caller gets IsTotalTimeOK set, or an assertion
        /// exception if the 8:29 check fails.
        /// </summary>
        public void TotalTimeOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK();
        }

        public void WorkTimeAttendanceOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK();
        }

        /// <summary>
        /// Each wrapper rebuilds the data and reruns the whole calculation, because the test it
        /// calls does so.
        /// </summary>
        public void NightTimeOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK();
        }

        public void OvertimeOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK();
        }

        /// <summary>
        /// The N1 to N5 wrappers each run a full calculation just to read one overtime code.
        /// </summary>
        public void OvertimeN1OK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK();
        }

        public void OvertimeN2OK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK();
        }

        public void OvertimeN3OK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK();
        }

        public void OvertimeN4OK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK();
        }

        public void OvertimeN5OK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK();
        }

        /// <summary>
        /// Calls the Sunday-and-holiday test; with no holidays it expects zero.
        /// </summary>
        public void SunAndholidayOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK();
        }

        public void DelaysOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsDelaysOK();
        }

        /// <summary>
        /// Last wrapper, calling the early-exit test; like the others it returns nothing and
        /// reports through the flag or the thrown exception.
        /// </summary>
        public void EarlierExitsOK()
        {
            HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK();
        }

       
    }
}
