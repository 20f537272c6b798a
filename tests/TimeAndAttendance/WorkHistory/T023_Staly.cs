/*
 * Builds one employee with a single scheduled work day, two clock events and a holiday on that
 * same day, then runs the calculation engine on them and checks one figure per test. SetupEmployee
 * fills the private fields, and SetupTest copies those fields into WorkPeriod with the date range
 * widened by a day on each side. Every test calls these two methods in that order, then
 * CalculateWorkResults, then reads one result through WorkHistory(). The expected values come from
 * an entry at 6:58:20, an exit at 15:21:20 and a 7:00–15:00 schedule.
 */
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit runs each [Test] method of this class. CalculationEngine is not declared in this
    /// class, so the engine the tests call is defined outside it.
    /// </summary>
    [TestFixture]
    public class T023_Staly : TestBase
    {
        /// <summary>
        /// The one employee that the calendar day, both events and the work period all refer to.
        /// Its calendar holds exactly one day definition.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to midnight of the single work day. SetupTest moves it back one day before it is
        /// used.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Set to the same midnight as _fromDateTime. SetupTest moves it forward one day, so the
        /// range ends after the day's 17:00 DayDefEnd.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holds one entry that falls on the work day. The Sun-and-holiday test depends on this
        /// entry.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The entry and exit events, in time order, that the engine turns into attendance.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Always an empty list rather than null, so the work period gets an empty collection of
        /// absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// The catalogue of attendance and absence types. Tests read results back by the Code
        /// values defined here.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input handed to CalculateWorkResults. SetupTest replaces it with a new object on
        /// every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        public T023_Staly() : base()
        {			
        }

        /// <summary>
        /// Runs the same two setup steps, in the same order, as each test does.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Needs SetupEmployee to run first. Otherwise _fromDateTime holds default(DateTime), which
        /// is DateTime.MinValue, and AddDays(-1) throws ArgumentOutOfRangeException. The list
        /// fields are assigned by reference, so WorkPeriod shares the same list objects that
        /// SetupEmployee built.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            WorkPeriod = new TaWorkPeriod();
            WorkPeriod.Employee = _employee;
            // Both fields start at midnight of the work day, so the period runs from midnight the
            // day before to midnight the day after. The whole 5:00–17:00 day definition lies
            // inside that range.
            WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
            WorkPeriod.ToDateTime = _toDateTime.AddDays(1);
            WorkPeriod.Holidays = _holidays;
            WorkPeriod.EventsList = _events;
            WorkPeriod.Absences = _absences;
            WorkPeriod.AttendanceTypes = _attendancetypes;
        }

        /// <summary>
        /// Creates 33 entries. Their AttendanceTypeId values are not in ascending order: ids 31 and
        /// 32 come before 26–30. Calling this again replaces the list rather than adding to it.
        /// </summary>
        void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventCode 0 here is the same value as the EventCode of the entry event that
            // SetupEmployee creates.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            // BeginEventCode 16 is the same value as the EventCode of the exit event. ToWorkTime
            // is false for this type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            // Only SN, PO and US2 have IsBreak set to true. Of those three, only PO has ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Default });
            // One of the attendance-kind types whose ToWorkTime is false. The others are PP and
            // PO.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Default });
            // N1 through N5 are the only entries with AttendanceType Additional. The five overtime
            // tests look up each of them by its Code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Additional });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Additional });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Additional });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Additional });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Attendances, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Additional });
            // The absence entries from here to the end use -1 for both BeginEventId and
            // BeginEventCode, so none of them has an event code that matches an entry or exit
            // event. Among the absences, only NN and UB have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            // Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB and UO. It is false for every
            // attendance-kind entry and for NN, NU, DE, KR and CH.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence });
        }


        /// <summary>
        /// Rebuilds every input from scratch: the employee and calendar, the day definition, the
        /// attendance types, the two events, an empty absence list and one holiday. Each test calls
        /// it, so no test reuses inputs left over from another test.
        /// </summary>
        void SetupEmployee()
        {
            // Both bounds are midnight of the same day. Only SetupTest turns them into a range
            // that spans more than that day.
            _fromDateTime = new DateTime(2013, 1, 14);
            _toDateTime = new DateTime(2013, 1, 14);
            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts
            // empty, and the single day is added further down.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz001",
                    CalendarYear = 2013,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 1,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            
            // Defines the schedule as 7:00–15:00 with an 8 h norm, an allowed window from 5:00
            // (EarlierEntryTime) to 17:00 (LaterExitTime), and a night window of 5:00–12:00. Begin
            // and end precision are both 60 and both margins are 1. Worked example: the night
            // window overlaps the 7:00–15:00 schedule from 7:00 to 12:00, which is 5 h, the value
            // IsNightTimeOK asserts.
            var calendarWorkDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2013, 1, 14),
                DayDefinitionId = 2975,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.Standard,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 5, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 12, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
                EndWorkPrecision = 60,
                BeginWorkMargin = 1,
                EndWorkMargin = 1,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            
            // The employee object is shared by reference, so the day added here is visible through
            // every event's AnEmployee and through the work period as well.
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);

          // Called before SetupTest, which reads _attendancetypes. If this call were left out,
          // WorkPeriod.AttendanceTypes would still hold the earlier list, or null on the first
          // run.
          setupAttendanceTypes();

            // The entry at 6:58:20 comes 1 min 40 s before the 7:00 StartWork. Its EventCode 0
            // lines up with PR.
            _events = new List<TaEvent>();
            _events.Add(new TaEvent
            {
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
                EventDate = new DateTime(2013, 1, 14, 6, 58, 20),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The exit at 15:21:20 comes 21 min 20 s after the 15:00 EndWork and 1 h 38 min 40 s
            // before LaterExitTime. Its EventCode 16 lines up with PP.
            _events.Add(new TaEvent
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
                EventDate = new DateTime(2013, 1, 14, 15, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });

            // Empty lists here mean the only inputs to the calculation are the two events, the
            // single day definition and the holiday.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();

            // This holiday falls on the only calendar day, so the whole scheduled day is both a
            // work day and a holiday. HolidayName is left empty.
            _holidays.Add(new TaHoliday { HolidayName = "", HolidayDate = new DateTime(2013, 1, 14) });

        }

        /// <summary>
        /// Expects 8 h of calculated work time. That is the WorkHoursNorm and the length of the
        /// 7:00–15:00 schedule, not the longer presence between entry and exit.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Each test repeats these two calls in this order, so WorkPeriod is always built from
            // freshly created fields.
            SetupEmployee();
            SetupTest();

            // The calculation runs before WorkHistory() is queried, the same order every test here
            // follows.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var actual=CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 00, 0), actual);
        }

        /// <summary>
        /// Checks the raw presence time. 15:21:20 − 6:58:20 = 8:23:00 exactly, because the
        /// 20-second parts cancel out.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 23, 0), actual);
        }

        /// <summary>
        /// Reads the total for the type whose Code is "PR", which is the type tied to the entry
        /// event. The expected 8 h equals the overall work time, so all of the day's work is
        /// expected to fall under this one type.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 00, 0), actual);
        }

        /// <summary>
        /// Expects 5 h, which is the overlap of the 7:00–15:00 schedule with the 5:00–12:00 night
        /// window.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(5, 00, 0), actual);
        }

        /// <summary>
        /// Expects no overtime in total, even though the exit comes 21 min 20 s after EndWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Looks up the Additional type N1 by its Code and expects it to be empty.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Expects zero for N2. The exit lies between EndWork and LaterExitTime.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Expects zero for N3, one of the five Additional entries.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Expects zero for N4. The four neighbouring tests differ from this one only in the Code
        /// string.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Expects zero for N5, the last of the Additional entries.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Expects 8 h, the same as the work time. This comes from the holiday entry that falls on
        /// the only scheduled day.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(8, 00, 0), actual);
        }

        /// <summary>
        /// Expects no delay, because the entry at 6:58:20 comes before the 7:00 StartWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }

        /// <summary>
        /// Expects no early exit, because the exit at 15:21:20 comes after the 15:00 EndWork.
        /// </summary>
        [Test] 
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var actual = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 00, 0), actual);
        }
    }
}
