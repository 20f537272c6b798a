/*
 * Builds one employee's single fixed workday and runs it through
 * CalculationEngine.CalculateWorkResults, then checks the totals read back from
 * CalculationEngine.WorkHistory(). SetupEmployee fills the private fields with a calendar holding
 * one day definition, the attendance-type catalogue, six badge events and empty absence and
 * holiday lists. SetupTest then wraps those fields in a new TaWorkPeriod, so it must come second.
 * Every test repeats both setup steps before calculating, so each assertion runs against freshly
 * built objects rather than state left by another test. The scenario contains two SN gaps
 * totalling 25 minutes against a 20-minute SN maximum, and no night, overtime, late-arrival or
 * early-leave activity.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture deriving from TestBase; CalculationEngine, which every test uses, is not
    /// declared in this class. The fields below hold the inputs that SetupEmployee creates and
    /// SetupTest hands to the work period.
    /// </summary>
    [TestFixture]
    public class T052_Stały : TestBase
    {
        /// <summary>
        /// Its Calendar carries the only day definition, and the same instance is set as AnEmployee
        /// on every event and as the work period's Employee.
        /// </summary>
        TaEmployee _employee;

        /// <summary>
        /// Set by SetupEmployee to midnight of the test day, the same instant as _toDateTime;
        /// SetupTest moves it back one day for the period start.
        /// </summary>
        DateTime _fromDateTime;

        /// <summary>
        /// Also midnight of the test day; SetupTest adds one day, so the period ends at the
        /// midnight that closes the test day.
        /// </summary>
        DateTime _toDateTime;

        /// <summary>
        /// Left empty in this scenario, so this list marks no day as a holiday.
        /// </summary>
        List<TaHoliday> _holidays;

        /// <summary>
        /// The six badge events built in SetupEmployee; each test recalculates from this list.
        /// </summary>
        List<TaEvent> _events;

        /// <summary>
        /// Left empty, so no absence type from the catalogue is applied to the day.
        /// </summary>
        List<TaAbsence> _absences;

        /// <summary>
        /// Catalogue from setupAttendanceTypes, passed to the work period as AttendanceTypes.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input to CalculateWorkResults; replaced by a new instance on every SetupTest call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T052_Stały()
        {

        }

        /// <summary>
        /// Must run after SetupEmployee because it only copies the fields' current references. If
        /// _fromDateTime still held its default DateTime.MinValue, AddDays(-1) would throw
        /// ArgumentOutOfRangeException. The resulting range spans from midnight of the previous day
        /// to midnight after the test day, so the 5:00–17:00 day window and all six events fall
        /// inside it.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // Widening by a day on each side keeps the whole test day inside the period even
            // though _fromDateTime and _toDateTime are the same instant.
            WorkPeriod = new TaWorkPeriod() { Employee = _employee, FromDateTime = _fromDateTime.AddDays(-1), ToDateTime = _toDateTime.AddDays(1), Holidays = _holidays, EventsList = _events, Absences = _absences, AttendanceTypes = _attendancetypes };
        }

        #region ustawianie danych

        /// <summary>
        /// Runs the two setup steps in the order SetupTest depends on; the tests themselves call
        /// SetupEmployee and SetupTest directly.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the catalogue of 33 attendance types. Types with PeriodType Events carry
        /// BeginEventId and BeginEventCode pairs that line up with the events' EventTypeId and
        /// EventCode: PR has 1/0 like the entry events, PP has 2/16 like the final exit, and SN has
        /// 4/18 like the two break events. Manual types use -1 for both values and are grouped as
        /// Absence, while N1 to N5 are the Overtime group.
        /// </summary>
        void setupAttendanceTypes()
        {
            // SN is marked both IsBreak and ToWorkTime, which fits the expected work time being
            // exactly the 20-minute SN cap above the PR total. PO and US2 are the other two
            // entries with IsBreak set, and none of their event codes appears in this scenario.
            _attendancetypes = new List<TaAttendancePeriod>()
            {
                new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = unchecked((int)0xFFBFCDDB), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 1, BeginEventCode = 0, PredefinedCode="PR",ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = unchecked((int)0xFFFFFAFA), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 2, BeginEventCode = 16, PredefinedCode="PP",ToWorkTime = false , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = unchecked((int)0xFFBA55D3), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 3, BeginEventCode = 17, PredefinedCode="WS",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = unchecked((int)0xFFFFD700), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 4, BeginEventCode = 18, PredefinedCode="SN", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false , IsBreak = true, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = unchecked((int)0xFFDAA520), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 5, BeginEventCode = 19, PredefinedCode="PO",ToWorkTime = false , Holiday = false , ToLeaveAllowance = false , IsBreak= true, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = unchecked((int)0xFFFF69B4), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 11, BeginEventCode = 25, PredefinedCode="ZP",ToWorkTime = false , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = unchecked((int)0xFFFFE4B5), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 12, BeginEventCode = 26, PredefinedCode="DYZ", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = unchecked((int)0xFFDDA0DD), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 18, BeginEventCode = 150, PredefinedCode="WSZ",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = unchecked((int)0xFF4B0082), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 13, BeginEventCode = 101, PredefinedCode="US1",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = unchecked((int)0xFFF0E68C), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 14, BeginEventCode = 102, PredefinedCode="US2",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = true, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = unchecked((int)0xFFFFF0F5), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 15, BeginEventCode = 103, PredefinedCode="US3",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = unchecked((int)0xFFF08080), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 16, BeginEventCode = 104, PredefinedCode="US4",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = unchecked((int)0xFFFAFAD2), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 17, BeginEventCode = 105, PredefinedCode="US5",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = unchecked((int)0xFFA9A9A9), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 22, BeginEventCode = 36, PredefinedCode="PNP",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = unchecked((int)0xFFB8860B), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 23, BeginEventCode = 37, PredefinedCode="P15",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Attendance},
                new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = unchecked((int)0xFFF5F5F5), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 6, BeginEventCode = 20, PredefinedCode="N1",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Overtime },
                new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = unchecked((int)0xFFE3E3E3), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 7, BeginEventCode = 21, PredefinedCode="N2",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Overtime },
                new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = unchecked((int)0xFFC8C8C8), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 8, BeginEventCode = 22, PredefinedCode="N3",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Overtime },
                new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = unchecked((int)0xFF6D6D6D), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 9, BeginEventCode = 23, PredefinedCode="N4",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Overtime },
                new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = unchecked((int)0xFFABABAB), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 10, BeginEventCode = 24, PredefinedCode="N5",ToWorkTime = true , Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Overtime },
                new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = unchecked((int)0xFF000000), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="NN", ToWorkTime = false, Holiday = false , ToLeaveAllowance = false , IsBreak= false , AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = unchecked((int)0xFFE9967A), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="NU", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = unchecked((int)0xFF483D8B), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="DE", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = unchecked((int)0xFFCD853F), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="ONC", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = unchecked((int)0xFF000000), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="KR", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = unchecked((int)0xFF3CB371), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UW", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = unchecked((int)0xFF808000), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UWZ", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = unchecked((int)0xFF20B2AA), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UM", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = unchecked((int)0xFF5F9EA0), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UT", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = unchecked((int)0xFF2F4F4F), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UWY", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = unchecked((int)0xFF00FA9A), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UB", ToWorkTime = false, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = unchecked((int)0xFF9ACD32), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="UO", ToWorkTime = true, Holiday = true , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence},
                new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = unchecked((int)0xFFB22222), PeriodType = TaAttendancePeriodType.Manual, BeginEventId = -1, BeginEventCode = -1, PredefinedCode="CH", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false , IsBreak = false, AttendanceType= AdditionalsType.Absence}
            };
        }

        /// <summary>
        /// Creates the employee, the one day definition with its SN constraints, the catalogue, the
        /// events and the empty absence and holiday lists. It must run before SetupTest, which
        /// reads every field this method assigns.
        /// </summary>
        void SetupEmployee()
        {
            // From and to are the same instant, so the scenario covers one day.
            _fromDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            // The calendar starts with an empty CalendarDays list; the single day definition is
            // added to it below.
            _employee = new TaEmployee() { EmployeeId = 1, EmployeeTaid = "002", LastName = "Nowak", FirstName = "Jan", Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() }, Groupid = 2, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue };
            // Planned work runs 7:00–15:00 with an 8-hour norm, inside a 5:00–17:00
            // DayDefBegin/DayDefEnd window on the test day. StartWork, EndWork, NightTimeBegin and
            // NightTimeEnd sit on another calendar day, so only their clock times can be compared
            // with the events. The night window runs 22:00–6:00 across midnight. Breaks, Overtimes
            // and Shifts stay empty, and both rounding-precision flags are off.
            TaCalendarWorkDayDef dayDef = new TaCalendarWorkDayDef() { WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0), DayDefinitionId = 2140, Code = "DR7", Name = "Dzień roboczy 7-15", ColorCode = unchecked((int)0xFF4169E1), WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.Fixed, DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0), DayDefEnd = new DateTime(2015, 1, 2, 17, 0, 0), StartWork = new DateTime(2000, 1, 1, 7, 0, 0), EndWork = new DateTime(2000, 1, 1, 15, 0, 0), TimeForExit = 0, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0), NumberOfShifts = 0, BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 3, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayStartTime = new TimeSpan(5, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };
            // Caps SN at 20 minutes with Trim set. The two SN gaps add up to 25 minutes (9 + 16),
            // so this cap is what the work-time assertion exercises. The constraint's
            // TaAttendancePeriod is a separate instance from the catalogue entry and shares its id
            // 4 and code SN.
            dayDef.ListNormativeMaxConstraints.Add(new TaConstraint() { AttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 4, AttendanceType = AdditionalsType.Attendance, Code = @"SN", Name = @"Śniadanie", ShortName = "", Color = unchecked((int)0xFFFFD700), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 4, PredefinedCode = @"SN", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false }, TimeValue = new TimeSpan(0, 20, 0), ActualValue = null, Trim = true});
            // A zero minimum for SN, paired with the maximum above; it also uses its own
            // TaAttendancePeriod instance.
            dayDef.ListNormativeMinConstraints.Add(new TaConstraint() { AttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 4, AttendanceType = AdditionalsType.Attendance, Code = @"SN", Name = @"Śniadanie", ShortName = "", Color = unchecked((int)0xFFFFD700), PeriodType = TaAttendancePeriodType.Events, BeginEventId = 4, PredefinedCode = @"SN", ToWorkTime = true, Holiday = false , ToLeaveAllowance = false }, TimeValue = new TimeSpan(0, 0, 0), ActualValue = null, Trim = true});
            _employee.Calendar.CalendarDays.Add(dayDef);

            // Called here so _attendancetypes is set before SetupTest reads it.
            setupAttendanceTypes();

            // In time order the events are: entry (code 0) at 6:51:30, SN (code 18) at 9:04, entry
            // at 9:13, SN at 13:15, entry at 13:31, and exit (code 16) at 15:20:40. They are added
            // out of that order, with the final exit second.
            _events = new List<TaEvent>();
            // The first entry at 6:51:30 is 8.5 minutes before StartWork.
            _events.Add(new TaEvent() { EventID = 7, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"1", Address = 1, Name = @"Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 6, 51, 30), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = @"Wejście" } } );
            // The last exit at 15:20:40 is 20 minutes 40 seconds after EndWork, and it is the only
            // code-16 event.
            _events.Add(new TaEvent() { EventID = 29, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"2", Address = 2, Name = @"Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 15, 20, 40), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = @"Wyjście" } } );
            // Opens the first SN gap, which lasts 9 minutes until the 9:13 entry.
            _events.Add(new TaEvent() { EventID = 688, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"1", Address = 1, Name = @"Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 9, 4, 0), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 4, EventCode = 18, EventName = @"Przerwa śniadaniowa" } } );
            _events.Add(new TaEvent() { EventID = 689, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"1", Address = 1, Name = @"Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 9, 13, 0), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = @"Wejście" } } );
            // Opens the second SN gap, which lasts 16 minutes until the 13:31 entry; this event is
            // logged at the controller named for exit.
            _events.Add(new TaEvent() { EventID = 690, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"2", Address = 2, Name = @"Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 13, 15, 0), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 4, EventCode = 18, EventName = @"Przerwa śniadaniowa" } } );
            _events.Add(new TaEvent() { EventID = 691, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = @"1", Address = 1, Name = @"Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = @"", IpPort = 0 }, EventDate = new DateTime(2015, 1, 2, 13, 31, 0), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = @"Wejście" } } );

            // Both lists stay empty, so only events and the calendar drive the results.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        #endregion
        #region Testy

        //Sprawdzenie czasu przepracowanego

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Every test rebuilds all inputs and recalculates before reading WorkHistory(), so
            // tests do not depend on run order.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeWorked = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 7:55 is the 7:35 PR total plus the 20-minute SN cap, not the 25 minutes of SN
            // actually badged.
            Assert.AreEqual(new TimeSpan(7, 55, 0), timeWorked);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeWorked = CalculationEngine.WorkHistory().GetTimePeriod();
            // The first entry at 6:51:30 and the last exit at 15:20:40 are 8:29:10 apart; the
            // assertion expects 8:29.
            Assert.AreEqual(new TimeSpan(8, 29, 0), timeWorked);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeWorkedAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 7:35 equals the 8 planned hours from 7:00 to 15:00 minus the 25 SN minutes. The raw
            // PR spans from the events add up to 8:04:10 (2:12:30 + 4:02:00 + 1:49:40), so the
            // expected value is the smaller, planned-hours figure.
            Assert.AreEqual(new TimeSpan(7, 35, 0), timeWorkedAttendance);
        }

        //Sprawdzenie nocnego czasu pracy

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeNight = CalculationEngine.WorkHistory().GetNightTime();
            // All events fall between 6:51:30 and 15:20:40, outside the 22:00–6:00 night window,
            // so zero is expected.
            Assert.AreEqual(new TimeSpan(0, 0,0), timeNight);
        }

        //Sprawdzenie nadgodzin

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeOvertime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // The exit falls 20:40 after EndWork, yet no overtime event (codes 20–24) exists and
            // the day's Overtimes list is empty, and the assertion expects zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeOvertime);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // No event carries code 20, the N1 BeginEventCode, so the N1 sum is expected to be
            // zero.
            TimeSpan timeOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeOvertime);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same check for N2, whose code 21 appears in no event.
            TimeSpan timeOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeOvertime);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same check for N3, whose code 22 appears in no event.
            TimeSpan timeOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeOvertime);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same check for N4, whose code 23 appears in no event.
            TimeSpan timeOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeOvertime);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Same check for N5, whose code 24 appears in no event.
            TimeSpan timeOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeOvertime);
        }

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeSAH = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // The day is typed Workday and the holiday list is empty, so no Sunday or holiday time
            // is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSAH);
        }

        //Sprawdzenie spóźnień

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeW = CalculationEngine.WorkHistory().GetDelays();
            // The first entry at 6:51:30 precedes StartWork 7:00, so no delay is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeW);
        }

        //Sprawdzenie wcześniejszych wyjść

        [Test]
        public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan timeW = CalculationEngine.WorkHistory().GetEarlierExits();
            // The last exit at 15:20:40 follows EndWork 15:00, so no early exit is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeW);
        }
        #endregion
    }
}
