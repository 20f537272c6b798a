/*
 * Builds one employee's shift-work input, runs the calculation engine over it and checks each
 * derived total. The input is a calendar day with three shifts and an 8-hour norm, a catalogue of
 * attendance types, and five clock events across one night. SetupEmployee fills the private
 * fields, SetupTest packs them into the WorkPeriod property, and each test then calls
 * CalculateWorkResults and reads one figure from WorkHistory(). Every test rebuilds all inputs
 * from scratch, so tests share no objects. The expected figures fit a presence from 21:50 to 6:23:
 * 8:33 in total, split into 8:00 normal work and 0:33 of N1 overtime, with 8:00 of night time.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test repeats the same arrange-and-calculate steps and differs only in which
    /// WorkHistory total it reads and the value it expects.
    /// </summary>
    [TestFixture]
    public class T612_Zmianowy : TestBase
    {
        /// <summary>
        /// The same employee instance is set as AnEmployee on every event and as Employee on
        /// WorkPeriod.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight of the first day under test; SetupTest moves it back one day when building the
        /// period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Midnight of the second day under test; SetupTest moves it forward one day, so the
        /// overnight shift ending the next morning lies inside the period.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Stays empty, so no public holiday feeds the calculation.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in time order, including one flagged as deleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Stays empty, so no absence record feeds the calculation.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types that pairs event codes and absence kinds with flags such
        /// as ToWorkTime and IsBreak.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        #region
        /// <summary>
        /// The period handed to CalculateWorkResults; SetupTest replaces it on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion

        /// <summary>
        /// Reads the private fields directly, so SetupEmployee must run first. With the fields
        /// still at their defaults, _fromDateTime is DateTime.MinValue and AddDays(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period covers three days: from midnight one day before _fromDateTime to midnight
            // one day after _toDateTime. The lists are assigned by reference, so WorkPeriod holds
            // the same list objects as the fields.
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
        /// Runs the same two steps as the tests, in the order they need: the fields are filled
        /// before WorkPeriod is built from them.
        /// </summary>
        public void InitializaData()
        {

            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Entries of PeriodType Event carry a BeginEventId and BeginEventCode that link them to
        /// clock events. Entries of PeriodType Absence carry -1 in both.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running setup twice does not leave duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // BeginEventCode 0 is the same number as the EventCode of the entry events in
            // SetupEmployee; PR counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 1,Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            // BeginEventCode 16 is the same number as the EventCode of the exit events; unlike PR,
            // PP has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 2,Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 3,Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            // SN, PO and US2 are the only entries with IsBreak true; SN and US2 still count toward
            // work time, while PO does not.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 4,Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 5,Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ToNormalTime});
            // From here on BeginEventId no longer equals AttendanceTypeId (6 against 11), so the
            // two ids cannot be used interchangeably.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 6,Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 11, BeginEventCode =  25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 7,Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 8,Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 18, BeginEventCode =  150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 9,Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 10,Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 11,Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Event, BeginEventId =  15, BeginEventCode =  103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 12,Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 16, BeginEventCode =  104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 13,Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            // Ids 31 and 32 come before 26–30, so the list is not sorted by AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 31,Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 32,Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.ToNormalTime});
            // N1 through N5 are the only entries with AdditionalsType.Session; N1 is the code in
            // which the overtime test expects 0:33.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 26,Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Session});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 27,Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Session});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 28,Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Session});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 29,Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Session});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 30,Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Event, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Session});
            // Absence entries use -1 for both event fields, so no clock event here can match them,
            // because the events carry codes 0 and 16 only.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 14,Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 15,Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 16,Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            // Holiday is true for ONC, UW, UWZ, UM, UT, UWY, UB and UO; among the absences only NN
            // and UB have ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 17,Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 18,Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 19,Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 20,Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 21,Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 22,Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 23,Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 24,Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            _attendancetypes.Add(new TaAttendancePeriod{AttendanceTypeId = 25,Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId =  -1, BeginEventCode =  -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance});
            // CH has the highest id, 33, and is the last entry added.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NonAttendance });
        }

        /// <summary>
        /// Fills every input field: the two dates, the employee with a one-day calendar, the
        /// attendance catalogue, the five events, and empty absence and holiday lists.
        /// </summary>
        private void SetupEmployee()
        {
            // Both values fall at midnight; only the first date gets a day definition below.
            _fromDateTime = new DateTime(2015, 1, 27);
            _toDateTime = new DateTime(2015, 1, 28);
            _employee = new TaEmployee
                            {
                                EmployeeId = 3,
                                EmployeeTaid = "004",
                                LastName = "Testowy",
                                FirstName = "Adam",
                                Calendar = new TaCalendar{CalendarId = 0,CalendarName  = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>()},
                                Groupid = 3,
                                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                                DismissDate = DateTime.MinValue
                            };
            // Defines the first day as a working day on shift work, with three shifts, the first
            // beginning at 6:00, and an 8-hour norm. Three 8-hour shifts from 6:00 fill 24 hours:
            // 6–14, 14–22 and 22–6. The night window runs from 22:00 to 6:00, ending earlier on
            // the clock than it begins, so it wraps past midnight. Both precision flags are false,
            // so the 30-minute precision values are not enabled.
            var workdaydef = new TaCalendarWorkDayDef
                                {
                                    WorkDayDate = new DateTime(2015, 1, 27),
                                    DayDefinitionId = 2868,
                                    Code = "DR1",
                                    Name = "Dzień roboczy 3 zmiany",
                                    ColorCode = -7876870,
                                    WorkDayType = TaWorkDayType.WorkingDay,
                                    WorkingTimeType = TaWorkingTimeType.Shiftworking,
                                    DayDefBegin = DateTime.MinValue,
                                    DayDefEnd = DateTime.MinValue,
                                    StartWork = new DateTime(2000, 1, 1),
                                    EndWork = new DateTime(2000, 1, 2),
                                    TimeForExit = 0,
                                    LaterExitTime = DateTime.MinValue,
                                    EarlierEntryTime = DateTime.MinValue,
                                    OvertimeCalcType = 1,
                                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                                    NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                                    NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                                    NumberOfShifts = 3,
                                    BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                                    BegEndWorkHour = new DateTime(2000, 1, 1),
                                    BeginWorkPrecisionEnabled = false,
                                    EndWorkPrecisionEnabled = false,
                                    BeginWorkPrecision = 30,
                                    EndWorkPrecision = 30,
                                    BeginWorkMargin = 5,
                                    EndWorkMargin = 5,
                                    DelayAfterTime = DateTime.MinValue,
                                    EarlierExitBeforeTime = DateTime.MinValue,
                                    SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                                    Breaks = new List<TaAttendanceInterval>(),
                                    Overtimes = new List<TaAttendanceInterval>(),
                                    Shifts = new List<TaManualShift>(),
                                    ListNormativeMinConstraints = new List<TaConstraint>(),
                                    ListNormativeMaxConstraints = new List<TaConstraint>()
                                };

            // Begin and end are the same instant, so the interval has zero length. Its
            // AttendanceType is a separate object with the same id and code as the catalogue's N1,
            // but it leaves BeginEventCode, IsBreak and AttendanceType unset, so those take their
            // type defaults.
            workdaydef.Overtimes.Add( new TaAttendanceInterval
                                        {
                                            AttType = TaIntervalType.Attendance,
                                            BeginInterval = new DateTime(2015,1,27,8,0,0),
                                            EndInterval = new DateTime(2015,1,27,8,0,0),
                                            AttendanceType = new TaAttendancePeriod
                                                {
                                                    AttendanceTypeId = 26,
                                                    Code = "N1",
                                                    Name = "Nadgodziny 50%",
                                                    ShortName = "",
                                                    Color = -657931,
                                                    PeriodType = TaAttendancePeriodType.Event,
                                                    BeginEventId = 6,
                                                    PredefinedCode = "N1",
                                                    ToWorkTime = true,
                                                    Holiday = false,
                                                    ToLeaveAllowance = false
                                                },
                                            Trim = false
                                        });


            // Attaches the day definition; until this line the calendar has no days.
            _employee.Calendar.CalendarDays.Add(workdaydef);
            // Builds the catalogue here because SetupTest copies _attendancetypes into WorkPeriod.
            setupAttendanceTypes();
            // A new list on each call, so events from an earlier setup are not carried over.
            _events = new List<TaEvent>();
            // An exit at 7:21:10 on the first day with no earlier entry in the list; it comes
            // before the night's entry.
            _events.Add(new TaEvent{EventID = 546, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015,1,27, 7, 21, 10), IsDeleted = false, TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});
            // An entry at 21:50:10, 9 minutes 50 seconds before 22:00, when both the night window
            // and the third shift begin.
            _events.Add(new TaEvent{EventID = 562, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015,1,27, 21, 50, 10), IsDeleted = false, TaType = new TaEventType{EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // A second entry at 5:41:20 with no exit between it and the 21:50:10 entry.
            _events.Add(new TaEvent{EventID = 564, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015,1,28, 5, 41, 20), IsDeleted = false, TaType = new TaEventType{EventTypeId = 1, EventCode = 0, EventName = "Wejście"}});
            // An exit at 6:23:00, 23 minutes after 6:00. From 21:50:10 this spans 8 h 32 min 50 s,
            // which the tests expect as 8:33.
            _events.Add(new TaEvent{EventID = 571, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015,1,28, 6, 23, 00), IsDeleted = false, TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});
            // Flagged IsDeleted. The asserted totals match the span ending at 6:23, not at this
            // 14:01:20 exit.
            _events.Add(new TaEvent{EventID = 582, AnEmployee = _employee, EventController = new TaControlPoint{ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0}, EventDate = new DateTime(2015,1,28, 14, 1, 20), IsDeleted = true, TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}});


            // Empty, so no absence entry from the catalogue applies to these days.
            _absences = new List<TaAbsence>();
            // Empty; both test days are weekdays, so neither is a Sunday or a listed holiday.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 8:33 of calculated time, the sum of 8:00 under PR and 0:33 under N1 asserted
        /// below.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Rebuilds every input so that no test depends on objects changed by another test.
            SetupEmployee();
            SetupTest();
            // Must run before WorkHistory() is read; the later getters return figures from this
            // calculation.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Calculated time for the whole period.
            TimeSpan wtime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8,33,0), wtime);
        }

        /// <summary>
        /// The total time and the calculated time are both expected to be 8:33 for this data.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Uncalculated total for the period, compared with the same 8:33 as the calculated
            // time.
            TimeSpan wtime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8,33,0), wtime);
        }

        /// <summary>
        /// Normal work under PR is expected to equal WorkHoursNorm, 8:00; the 33 minutes beyond it
        /// appear as overtime.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums only the time booked under the PR code.
            TimeSpan wtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8,0,0), wtime);
        }


        /// <summary>
        /// The whole night window, 22:00 to 6:00, is 8:00, and the presence from 21:50:10 to 6:23
        /// covers all of it.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(8,0,0), wtime);
        }

        /// <summary>
        /// Expects 0:33, which is the 8:33 of work minus the 8:00 norm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0,33,0), wtime);
        }

        /// <summary>
        /// All 33 minutes of overtime are expected under N1, matching the overtime total above.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0,33,0), wtime);
        }

        /// <summary>
        /// N2 through N5 are each expected to be zero, so N1 holds the whole overtime sum.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }    

        /// <summary>
        /// Another overtime code expected to receive no time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }       

        /// <summary>
        /// Another overtime code expected to receive no time.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }      

        /// <summary>
        /// The last overtime code; zero here completes the check that only N1 has overtime.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }      


        /// <summary>
        /// Expects zero: both days are weekdays and the holiday list is empty.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }
        /// <summary>
        /// Expects zero delay, which fits an entry at 21:50:10, before 22:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }
        /// <summary>
        /// Expects zero early exit, which fits an exit at 6:23, after 6:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan wtime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0,0,0), wtime);
        }
    }
}
