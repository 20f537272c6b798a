/*
 * Runs one overnight shift through the time-and-attendance calculation engine and checks the
 * totals it produces. setupEmployee fills the private fields: a calendar with one work day, a
 * 22:00–07:00 shift, the attendance-type table built by setupAttendanceTypes, four punch events,
 * and empty absence and holiday lists. SetupTest then copies those fields into WorkPeriod and
 * widens the date window by one day on each side. Every test repeats setupEmployee, SetupTest and
 * CalculationEngine.CalculateWorkResults(WorkPeriod), then reads one total from
 * CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan. The fields are shared
 * state, so setupEmployee must run before SetupTest, or the work period gets nulls or stale data.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test builds its fixture data itself and sets up no [SetUp] method. Every test therefore
    /// gets fresh lists and a new WorkPeriod before it calls the engine.
    /// </summary>
    [TestFixture]
    public class T048_Staly : TestBase
    {
        #region Privates
        /// <summary>
        /// Scenario inputs. setupEmployee assigns all of them, and setupAttendanceTypes assigns the
        /// attendance-type list. SetupTest reads them only when it builds WorkPeriod, so changing a
        /// field after that call has no effect on the current work period.
        /// </summary>
        private TaEmployee _employee;
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        private List<TaHoliday> _holidays;
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        private List<TaAttendancePeriod> _attendancetypes;
        #endregion 

        #region Main calc data
        /// <summary>
        /// The input the engine calculates from. It is rebuilt by every SetupTest call and passed
        /// as-is to CalculationEngine.CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        #endregion 

        #region Constructors
        public T048_Staly()
        {
        }
        #endregion

        #region Initializations
        #region SetupTest
        /// <summary>
        /// Builds a new TaWorkPeriod from the current field values. The list fields are assigned by
        /// reference, so WorkPeriod shares the same list instances as the fields.
        /// </summary>
        private void SetupTest()
        {
            // Any previous work period is dropped before the new one is assigned. With or without
            // this branch, the property ends up holding only the new object.
            if(WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The window is widened by a day on each side. With the from and to values set in
            // setupEmployee, it runs from midnight one day before the shift day to midnight two
            // days after it, 72 hours in all. That covers the day definition from 19:00 to 10:00
            // the next morning, and all four punch events.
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
        #endregion 

        #region InitializaData
        /// <summary>
        /// Runs the same two steps, in the same required order, that each test calls directly: it
        /// loads the fields, then builds WorkPeriod from them.
        /// </summary>
        public void InitializaData()
        {
            setupEmployee();
            SetupTest();
        }
        #endregion 

        #region SetupAttendanceTypes
        /// <summary>
        /// Builds the attendance-type table that WorkPeriod.AttendanceTypes receives. Work-period
        /// types carry a BeginEventId and a BeginEventCode. Absence types carry -1 for both. The
        /// punch events below use EventCode 0 and 16, which are the BeginEventCode values of the
        /// "PR" and "PP" entries. The list is not in AttendanceTypeId order, because ids 31 and 32
        /// are added before 26.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" counts toward work time and is the code whose total the attendance-sum test
            // asserts.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            // "PP" has ToWorkTime false and begins on event code 16, the code carried by every
            // exit event in this fixture.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            // "SN" is a break (IsBreak true) that still counts toward work time. The shift's first
            // break interval refers to this type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normative });
            // "PO" is a break with ToWorkTime false. The shift's second break interval refers to
            // this type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            // "US2" is the only type apart from "SN" and "PO" that is flagged IsBreak.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normative });
            // N1 to N5 are the only types whose AttendanceType is Overtimes. Each of them is
            // asserted to total zero in the tests below.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes});
            // The absence types start here. They all use -1 as BeginEventId and BeginEventCode, so
            // no punch event code in this fixture matches them.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            // "ONC" is the first type with Holiday true. "UW", "UWZ", "UM", "UT", "UWY", "UB" and
            // "UO" also set that flag.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            // "UB" is the only Holiday type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Unexcused });
        }
        #endregion 

        #region SetupEmployee
        /// <summary>
        /// Sets the date range, the employee with a one-day calendar, the attendance types and the
        /// events. It must run before SetupTest, because SetupTest reads every field this method
        /// assigns.
        /// </summary>
        private void setupEmployee()
        {
            // The range is the single shift day, from midnight to the next midnight. SetupTest
            // adds a day on each side before passing it on.
            _fromDateTime = new DateTime(2015, 1, 16, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 17, 0, 0, 0);

            // The employee has one calendar day. Its shift starts at 22:00 and ends at 07:00 the
            // next morning, which is 9 hours and equals WorkHoursNorm.
            _employee = new TaEmployee
            {
                EmployeeId = 5,
                EmployeeTaid = "006",
                LastName = "Chambless",
                FirstName = "Rudi",
                Calendar = new TaCalendar { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() 
                {
                    new TaCalendarWorkDayDef
                    {
                        // Night time is defined from 22:00 to 06:00, which is 8 hours. The
                        // night-time test expects 7 hours, one hour less than this window.
                        WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0),
                        DayDefinitionId = 1630,
                        Code = "Z3",
                        Name = "Zmiana 22:00 - 06:30",
                        ColorCode = -2448096,
                        WorkDayType = TaWorkDayType.Work,
                        WorkingTimeType = TaWorkingTimeType.SinglePeriodic,
                        DayDefBegin = new DateTime(2015, 1, 16, 19, 0, 0),
                        DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0),
                        StartWork = new DateTime(2015, 1, 16, 22, 0, 0),
                        EndWork = new DateTime(2015, 1, 17, 7, 0, 0),
                        TimeForExit = 0,
                        LaterExitTime = new DateTime(2015, 1, 16, 10, 0, 0),
                        EarlierEntryTime = DateTime.MinValue,
                        OvertimeCalcType = 0,
                        WorkHoursNorm = new TimeSpan(9, 0, 0),
                        NightTimeBegin = new DateTime(2015, 1, 16, 22, 0, 0),
                        NightTimeEnd = new DateTime(2015, 1, 17, 6, 0, 0),
                        NumberOfShifts = 0,
                        BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0),
                        BegEndWorkHour = new DateTime(2015, 1, 1, 19, 0, 0),
                        BeginWorkPrecisionEnabled = false,
                        EndWorkPrecisionEnabled = false,
                        BeginWorkPrecision = 30,
                        EndWorkPrecision = 15,
                        BeginWorkMargin = 5,
                        EndWorkMargin = 3,
                        DelayAfterTime = DateTime.MinValue,
                        EarlierExitBeforeTime = DateTime.MinValue,
                        SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                        Breaks = new List<TaAttendanceInterval>
                        {
                            new TaAttendanceInterval
                            {
                                // Both breaks are InWork intervals with Trim false. Their
                                // AttendanceType objects are new instances that copy the id, code
                                // and work-time flag of the "SN" and "PO" entries in the type
                                // list, not references to those entries. "SN" runs for 15 minutes,
                                // from 22:00 to 22:15, so it starts at the same moment as
                                // StartWork. "PO" spans one hour, from 02:00 to 03:00, and is
                                // dated the shift's start day.
                                AttType = TaIntervalType.InWork,
                                BeginInterval = new DateTime(2015, 1, 16, 22, 0, 0),
                                EndInterval = new DateTime(2015, 1, 16, 22, 15, 0),
                                AttendanceType = new TaAttendancePeriod
                                {
                                    AttendanceTypeId = 4,
                                    Code = "SN",
                                    Name = "Śniadanie",
                                    ShortName = "",
                                    Color = -10496,
                                    PeriodType = TaAttendancePeriodType.Work,
                                    BeginEventId = 4,
                                    PredefinedCode = "SN",
                                    ToWorkTime = true,
                                    Holiday = false,
                                    ToLeaveAllowance = false
                                },
                                Trim = false
                            },
                            new TaAttendanceInterval
                            {
                                AttType = TaIntervalType.InWork,
                                BeginInterval = new DateTime(2015, 1, 16, 2, 0, 0),
                                EndInterval = new DateTime(2015, 1, 16, 3, 0, 0),
                                AttendanceType = new TaAttendancePeriod
                                {
                                    AttendanceTypeId = 5,
                                    Code = "PO",
                                    Name = "Przerwa obiadowa",
                                    ShortName = "",
                                    Color = -2448096,
                                    PeriodType = TaAttendancePeriodType.Work,
                                    BeginEventId = 5,
                                    PredefinedCode = "PO",
                                    ToWorkTime = false,
                                    Holiday = false,
                                    ToLeaveAllowance = false
                                },
                                Trim = false
                            }
                        },
                        Overtimes = new List<TaAttendanceInterval>(),
                        Shifts = new List<TaManualShift>(),
                        ListNormativeMinConstraints = new List<TaConstraint>(),
                        ListNormativeMaxConstraints = new List<TaConstraint>()

                    }
                } },
                Groupid = 4,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // Must come before SetupTest, which copies _attendancetypes into the work period.
            setupAttendanceTypes();

            // There are four punches: an exit on the morning of the shift day, the entry before
            // the night shift, an exit flagged as deleted, and the final exit. Exits use
            // EventTypeId 2 and code 16, and the entry uses EventTypeId 1 and code 0.
            _events = new List<TaEvent>();
            // This exit at 06:04:40 falls inside the widened window but comes before any entry in
            // the list and long before the 22:00 start.
            _events.Add(new TaEvent { EventID = 299, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 16, 6, 4, 40), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The entry at 21:50:30 is 9 minutes 30 seconds before StartWork. The delay test
            // expects zero.
            _events.Add(new TaEvent { EventID = 320, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 16, 21, 50, 30), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });

            // This exit at 06:00 carries IsDeleted true, unlike the other three events. The totals
            // asserted below line up with the 07:33 exit that follows, not this one.
            _events.Add(new TaEvent { EventID = 322, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 17, 6, 0, 0), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The final exit at 07:33 is 33 minutes after EndWork. The earlier-exit test expects
            // zero, and so do the overtime tests. Measured from the 21:50:30 entry, the raw span
            // to this exit is 9 h 42 min 30 s.
            _events.Add(new TaEvent { EventID = 694, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 17, 7, 33, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

            // Absences and holidays are empty lists rather than null. With no holiday entry, the
            // Sunday-and-holiday test expects a zero total.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
        #endregion
        #endregion 

        #region TestSetup
        #region RudiChambless2015_01_16_2015_01_17IsWorkTimeOK
        /// <summary>
        /// Checks the calculated work time: 22:00 StartWork to the 07:33 exit is 9 h 33 min, and
        /// the expected 8 h 33 min is one hour less, the length of the "PO" interval.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
        {
            // Fields are rebuilt first and WorkPeriod after them; swapping these two calls would
            // hand the engine unset or stale inputs.
            setupEmployee();
            SetupTest();
            // The calculation must run before WorkHistory() is queried, since every getter in
            // these tests reads results of the last CalculateWorkResults call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 33, 00), tstimesum);
        }
        #endregion
        #region RudiChambless2015_01_16_2015_01_17IsTotalTimeOK
        /// <summary>
        /// Checks the total time: the raw span from the 21:50:30 entry to the 07:33 exit is 9 h 42
        /// min 30 s, and the assertion expects 9 h 43 min.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 43, 00), tstimesum);
        }
        #endregion
        #region RudiChambless2015_01_16_2015_01_17IsWorkTimeOK - sum for attendance
        /// <summary>
        /// Checks the time summed for attendance code "PR": the expected 8 h 18 min is 15 minutes
        /// below the 8 h 33 min of the calculated-time test, the length of the "SN" break interval.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The argument is matched against the attendance-type codes from setupAttendanceTypes,
            // here the "PR" entry.
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 18, 00), tstimesum);
        }
        #endregion 

        #region RudiChambless2015_01_16_2015_01_17IsNightTimeOK
        /// <summary>
        /// Checks night time: the 22:00–06:00 window is 8 hours, and the expected value is 7 hours.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(7, 0, 0), tstimesum);
        }
        #endregion

        #region RudiChambless2015_01_16_2015_01_17IsOvertimeOK
        /// <summary>
        /// Checks the overall overtime sum: the 07:33 exit is past EndWork, yet zero overtime is
        /// expected, and the day definition's Overtimes list is empty.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region N1 RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK
        /// <summary>
        /// N1 is one of the five Overtimes-type codes; this and the next four tests each expect
        /// zero for one of them.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same query as the "PR" test, here for the first Overtimes-type code.
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region N2 RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK
        /// <summary>
        /// Expects zero for the N2 overtime code.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region N3 RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK
        /// <summary>
        /// Expects zero for the N3 overtime code.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region N4 RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK
        /// <summary>
        /// Expects zero for the N4 overtime code.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region N5 RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK
        /// <summary>
        /// Expects zero for the N5 overtime code; together with the overall sum test this pins all
        /// five overtime codes at zero.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK
        /// <summary>
        /// Checks the Sunday and holiday total: zero is expected, with an empty holiday list and
        /// SundayAndHolidayStartTime set to 5 hours on the day definition.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region RudiChambless2015_01_16_2015_01_17IsDelaysOK
        /// <summary>
        /// Checks delays: the 21:50:30 entry precedes the 22:00 StartWork, and DelayAfterTime is
        /// DateTime.MinValue, with zero expected.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion

        #region RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK
        /// <summary>
        /// Checks earlier exits: the 07:33 exit is after the 07:00 EndWork, and
        /// EarlierExitBeforeTime is DateTime.MinValue, with zero expected.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
        {
            setupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan tstimesum = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), tstimesum);
        }
        #endregion
        #endregion
    }
}
