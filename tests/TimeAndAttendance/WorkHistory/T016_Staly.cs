/*
 * Builds one fixed time-and-attendance scenario for a single employee and a single calendar day,
 * then checks each total the calculation engine reports for it. SetupEmployee fills the shared
 * fields: the two period bounds, the employee with a one-day calendar definition, the attendance
 * type catalogue, five clock events, and empty absence and holiday lists. SetupTest then wraps
 * those field values into a TaWorkPeriod that reaches one day past the scenario on each side.
 * Every test runs SetupEmployee, then SetupTest, then CalculationEngine.CalculateWorkResults, and
 * reads one figure back through CalculationEngine.WorkHistory(). Each test overwrites all fixture
 * fields before it calculates.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs each [Test] method below on this fixture. All scenario state sits in the instance
    /// fields and is rebuilt inside every test.
    /// </summary>
    [TestFixture]
    public class T016_Staly : TestBase
    {
        /// <summary>
        /// Period passed to the engine. SetupTest replaces it with a new object on each call, and
        /// the object is given the same list objects held in the fields below.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Built by SetupEmployee. Every event also gets this object as AnEmployee, so the events
        /// and the period refer to one employee instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set by SetupEmployee to the same midnight as _toDateTime, so the scenario covers one
        /// day. SetupTest widens both bounds by a day.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Left as an empty list by SetupEmployee, so no holiday entry reaches the engine.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The five clock events of the scenario, filled by SetupEmployee.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Empty list: the scenario has no absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type catalogue. setupAttendanceTypes replaces it with a new list on each
        /// call.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Construction sets nothing. The scenario comes only from SetupEmployee and SetupTest.
        /// </summary>
        public T016_Staly()
        {
        }

        /// <summary>
        /// Must run after SetupEmployee, because it reads the fields as they are at this point.
        /// Before SetupEmployee runs, the lists are null and the dates are default DateTime values.
        /// </summary>
        private void SetupTest()
        {
            // A repeated call drops the earlier period, so no period object is reused between
            // calls.
            if ( WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Worked example: both fields hold the same midnight. FromDateTime becomes the
            // midnight one day earlier and ToDateTime the midnight one day later, a 48-hour window
            // with the scenario day in the middle.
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
        /// Runs the same two setup steps in the order the tests use. SetupEmployee comes first
        /// because SetupTest reads the fields it fills.
        /// </summary>
        public void InitializaData()
        {
           
            SetupEmployee();
            SetupTest();
        }


        /// <summary>
        /// Builds the catalogue of 33 attendance types. Work types carry a BeginEventId and
        /// BeginEventCode, and every absence type sets both to -1. N1 to N5 are the only entries
        /// with AdditionalsType.Overtime. SN, PO and US2 are the only entries with IsBreak true. No
        /// entry sets ToLeaveAllowance true.
        /// </summary>
        private void setupAttendanceTypes()
        {

            // A fresh list replaces any earlier one, so repeated calls through SetupEmployee never
            // duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();

            #region default types
            // PR has BeginEventCode 0, the EventCode of the entry event type on the first clock
            // event. The tests read the PR total by the code "PR".
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // PP has BeginEventCode 16, the EventCode carried by all four exit events in
            // SetupEmployee. Unlike PR, it has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WS is a work type that counts toward work time and has BeginEventCode 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // SN is a break (IsBreak true) that still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // PO is a break with ToWorkTime false, unlike SN above.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            // From here on, AttendanceTypeId and BeginEventId differ: ZP has id 6 but BeginEventId
            // 11. For ids 1 to 5 above, the two values match.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // DYZ keeps the Work period type and ToWorkTime true, the same as PR.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // WSZ uses BeginEventId 18 and BeginEventCode 150.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US1 to US5 use consecutive BeginEventId values 13 to 17 and BeginEventCode values
            // 101 to 105.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // US2 is the third and last break type in the catalogue. Like SN, it keeps ToWorkTime
            // true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // Ids 31 and 32 are added before ids 26 to 30, so the list is not ordered by
            // AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work

            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            });
            // N1 is the overtime code whose total the tests expect to be 9 minutes. Its id 26 and
            // code match the first overtime interval in the day definition.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N2 to N5 follow N1 with ids 27 to 30, BeginEventId 7 to 10 and BeginEventCode 21 to
            // 24.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // Absence types begin here. Each uses TaAttendancePeriodType.Absence and
            // AdditionalsType.Absence, with -1 for both begin-event fields.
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
            // NU differs from NN only in ToWorkTime (true here) and in Color.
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
            // ONC is the first entry with Holiday true. UW, UWZ, UM, UT, UWY, UB and UO below also
            // set it.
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
            // KR counts toward work time but keeps Holiday false.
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
            // UW, UWZ, UM, UT, UWY and UO each pair Holiday true with ToWorkTime true.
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
            // UB is the only Holiday entry with ToWorkTime false.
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
            // CH is added last and has id 33, the highest id in the catalogue. Like KR, it counts
            // toward work time without Holiday.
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

            #endregion


        }

        /// <summary>
        /// Fills every field SetupTest reads and replaces all of them, so each call starts from the
        /// same scenario. The calendar day is added before the catalogue and the events are built.
        /// </summary>
        private void SetupEmployee()
        {
            _fromDateTime = new DateTime(2013, 1, 2, 0,0,0);    //Start Period
            _toDateTime = new DateTime(2013, 1, 2,0,0,0);    //Stop Period
            // The calendar starts with an empty CalendarDays list. The single day definition is
            // added after it is built. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
                            {
                                EmployeeId = 1,
                                EmployeeTaid = "002",
                                LastName = "Kowalski",
                                FirstName = "Jan",
                                Calendar =
                                    new TaCalendar
                                        {
                                            CalendarId = 0,
                                            CalendarName = "Kalendarz_001",
                                            CalendarYear = 2013,
                                            CalendarDays = new List<TaCalendarWorkDayDef>()
                                        },
                                Groupid = 1,
                                EmploymentDate = DateTime.MinValue,
                                DismissDate = DateTime.MinValue

                            };


            // Day definition for the scenario day. StartWork 07:00 to EndWork 15:00 spans 8 h,
            // equal to WorkHoursNorm. DayDefBegin 05:00 to DayDefEnd 17:00 spans 12 h. The
            // time-of-day fields (StartWork, EndWork, EarlierEntryTime, NightTimeBegin,
            // NightTimeEnd, BegEndWorkHour) carry a date different from WorkDayDate. Night time
            // runs from 22:00 across midnight to 06:00. Both precision switches are false, while
            // BeginWorkMargin and EndWorkMargin are 5 and 3.
            var clwd1 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2013, 1, 2),    
                DayDefinitionId = 2257,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Manual,
                WorkingTimeType = TaWorkingTimeType.Fuzzy,
                DayDefBegin = new DateTime(2013, 1, 2, 5, 0, 0), //2013-01-02T05:00:00+02:00
                DayDefEnd = new DateTime(2013, 1, 2, 17, 0, 0), //2013-01-02T17:00:00+02:00
                StartWork = new DateTime(2000, 01, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 01, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = new DateTime(2000, 01, 1, 5, 0, 0),
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 01, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 01, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 2), //2013-01-02T00:00:00+02:00
                BegEndWorkHour = new DateTime(2000, 01, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5,0,0),
                Breaks = new List<TaAttendanceInterval>(), //0
                Overtimes = new List<TaAttendanceInterval>
                                              {
                                                  new TaAttendanceInterval
                                                      {
                                                          // The nested attendance types reuse id 26 with code
                                                          // N1 and id 30 with code N5 from the catalogue. They
                                                          // are separate objects with their own Name and
                                                          // Color.
                                                          AttType = TaIntervalType.Overtime,
                                                          BeginInterval = new DateTime(2013, 1, 2, 8, 0, 0),
                                                          EndInterval = new DateTime(2013, 1, 2, 8, 0, 0),
                                                          AttendanceType = new TaAttendancePeriod
                                                                               {
                                                                                   AttendanceTypeId = 26,
                                                                                   Code = "N1",
                                                                                   Name = "Nadgodziny 1",
                                                                                   ShortName = "",
                                                                                   Color = -984833,
                                                                                   PeriodType =
                                                                                       TaAttendancePeriodType.Work,
                                                                                   BeginEventId = 6,
                                                                                   PredefinedCode = "N1",
                                                                                   ToWorkTime = true,
                                                                                   Holiday = false,
                                                                                   ToLeaveAllowance = false
                                                                               },
                                                          Trim = false
                                                      },
                                                  new TaAttendanceInterval
                                                      {
                                                          AttType = TaIntervalType.Overtime,
                                                          BeginInterval = new DateTime(2013, 1, 2, 9, 0, 0),
                                                          EndInterval = new DateTime(2013, 1, 2, 8, 0, 0),
                                                          AttendanceType = new TaAttendancePeriod
                                                                               {
                                                                                   AttendanceTypeId = 30,
                                                                                   Code = "N5",
                                                                                   Name = "Nadgodziny 5",
                                                                                   ShortName = "",
                                                                                   Color = -5952982,
                                                                                   PeriodType =
                                                                                       TaAttendancePeriodType.Work,
                                                                                   BeginEventId = 10,
                                                                                   PredefinedCode = "N5",
                                                                                   ToWorkTime = true,
                                                                                   Holiday = false,
                                                                                   ToLeaveAllowance = false
                                                                               },
                                                          Trim = false
                                                      },

                                              },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // Attaches the day definition to the employee's calendar. Without it, CalendarDays
            // stays empty.
            _employee.Calendar.CalendarDays.Add(clwd1);
            // Rebuilds _attendancetypes together with the rest of the scenario, before SetupTest
            // reads it.
            setupAttendanceTypes();

            // The five clock events are not in time order: 06:51:30, 15:20:40, 17:21, 17:01,
            // 16:59. The 15:20:40 exit has IsDeleted true. The first event has EventCode 0 and the
            // other four have EventCode 16, the BeginEventCode values of PR and PP.
            _events = new List<TaEvent>
                          {
                              new TaEvent
                                  {
                                      // The only entry event. At 06:51:30 it is 8 min 30 s before
                                      // StartWork 07:00 and 1 h 51 min 30 s after EarlierEntryTime
                                      // 05:00.
                                      EventID = 1,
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
                                      EventDate = new DateTime(2013, 1, 2, 6,51,30), //2013-01-02T06:51:30+02:00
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
                                      EventID = 2,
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
                                      EventDate = new DateTime(2013, 1, 2, 15, 20,40), //2013-01-02T15:20:40+02:00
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
                                      EventID = 3,
                                      AnEmployee = _employee,
                                      EventController = new TaControlPoint
                                                            {
                                                                ControlPointId = 0,
                                                                ControlPointTaid = "2",
                                                                Address = 2,
                                                                Name = "Terminal DALDEFEN Wyjściowy",
                                                                IsActive = false,
                                                                AttypeId = 0,
                                                                IpAddress = "",
                                                                IpPort = 0
                                                            },
                                      EventDate = new DateTime(2013, 1, 2, 17, 21, 0), //2013-01-02T17:21:00+02:00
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
                                      EventID = 4,
                                      AnEmployee = _employee,
                                      EventController = new TaControlPoint
                                                            {
                                                                ControlPointId = 0,
                                                                ControlPointTaid = "1",
                                                                Address = 1,
                                                                Name = "Terminal DALDEFEN Wejściowy",
                                                                IsActive = false,
                                                                AttypeId = 0,
                                                                IpAddress = "",
                                                                IpPort = 0
                                                            },
                                      EventDate = new DateTime(2013, 1, 2, 17, 1, 0), //2013-01-02T17:01:00+02:00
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
                                      EventID = 5,
                                      AnEmployee = _employee,
                                      EventController = new TaControlPoint
                                                            {
                                                                ControlPointId = 0,
                                                                ControlPointTaid = "1",
                                                                Address = 1,
                                                                Name = "Terminal DALDEFEN Wejściowy",
                                                                IsActive = false,
                                                                AttypeId = 0,
                                                                IpAddress = "",
                                                                IpPort = 0
                                                            },
                                      EventDate = new DateTime(2013, 1, 2, 16, 59, 0), //2013-01-02T16:59:00+02:00
                                      IsDeleted = false,
                                      TaType = new TaEventType
                                                   {
                                                       EventTypeId = 2,
                                                       EventCode = 16,
                                                       EventName = "Wyjście"
                                                   }
                                  }
                          };

            // An empty list rather than null, so the period receives an absences collection with
            // no items.
            _absences = new List<TaAbsence>();

            // Also empty rather than null, so the holiday data supplies no holiday days in the
            // window.
            _holidays = new List<TaHoliday>();

           

        }

        #region WorkTime

        /// <summary>
        /// Expects 8 h 9 min of calculated work time. That equals the 8 h expected for PR plus the
        /// 9 min expected for N1 in the tests below.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeOK()
        {
            // Rebuilds the scenario in the required order: SetupEmployee fills the fields, then
            // SetupTest wraps them into WorkPeriod.
            SetupEmployee();    
            SetupTest();

            // Runs the calculation on the 48-hour period. Results are read afterwards through
            // WorkHistory(), so this call must come first.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            var refTime = new TimeSpan(8, 9, 0);
            Assert.AreEqual(refTime, resultTime);
            
        }

        #endregion

        #region TotalTime

        /// <summary>
        /// Expects a total time of 10 h 8 min, which is 1 h 59 min more than the 8 h 9 min of
        /// calculated work time asserted above.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetTimePeriod();
            var refTime = new TimeSpan(10, 8, 0);
            Assert.AreEqual(refTime, resultTime);

        }

        #endregion

        #region Work Time Attendance 

        /// <summary>
        /// Expects 8 h under the code PR, the same length as WorkHoursNorm and as the 07:00 to
        /// 15:00 planned shift.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            var refTime = new TimeSpan(8, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        #endregion

        #region NightTime

        /// <summary>
        /// Expects no night time. The night window is 22:00 to 06:00, and both the earliest event
        /// (06:51:30) and the latest (17:21) fall outside it.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetNightTime();
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        #endregion

        /// <summary>
        /// Expects 9 min of overtime in total. That equals the N1 figure plus the zero figures
        /// asserted for N2 to N5.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // TimeSpan(0, 9, 0) is 0 h 9 min, not 9 h.
            var refTime = new TimeSpan(0, 9, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        /// <summary>
        /// Expects all 9 min of overtime under N1, the code of the first overtime interval in the
        /// day definition.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            var refTime = new TimeSpan(0, 9, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        /// <summary>
        /// N2 has no overtime interval in the day definition and is expected to stay at zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }
        /// <summary>
        /// Like N2, N3 has no interval in the day definition, and zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }
        /// <summary>
        /// N4 also has no interval in the day definition, and its total is expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }
        /// <summary>
        /// N5 has an interval in the day definition, yet its expected total is zero. This test pins
        /// that no time lands under N5 in this scenario.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        /// <summary>
        /// Expects no Sunday and holiday time. The holiday list passed in the period is empty.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        /// <summary>
        /// Expects no delay. The entry at 06:51:30 comes 8 min 30 s before StartWork 07:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetDelays();
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }

        /// <summary>
        /// Expects no early exit. The latest non-deleted exit (17:21) and the deleted 15:20:40 exit
        /// both come after EndWork 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var resultTime = CalculationEngine.WorkHistory().GetEarlierExits();
            var refTime = new TimeSpan(0, 0, 0);
            Assert.AreEqual(refTime, resultTime);
        }
    }

}
