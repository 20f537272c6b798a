/*
 * Builds one night-shift scenario for one employee and checks the attendance figures computed for
 * it. SetupEmployee fills the private fields with a one-day calendar (shift 22:00 to 07:00 next
 * morning, two breaks), a table of attendance and absence types and four clock events. SetupTest
 * then packs those fields into WorkPeriod, widened by a day on each side. Every test repeats that
 * pair of calls, passes WorkPeriod to CalculationEngine.CalculateWorkResults and compares one
 * figure read back through CalculationEngine.WorkHistory() with a fixed TimeSpan. Holidays and
 * absences are empty lists, so only the calendar and events vary.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test rebuilds every private field and WorkPeriod itself, so no test here relies on
    /// field values left by another test or on the order NUnit runs them.
    /// </summary>
    [TestFixture]
    public class T047_Staly:TestBase
    {
        /// <summary>
        /// Shared by the calendar, the work period and every event below; SetupEmployee replaces
        /// the instance on each call, so events must be rebuilt after it.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Midnight at the start of the shift's calendar day. SetupTest subtracts a day from it, so
        /// it must be set first: left at its default of DateTime.MinValue, AddDays(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// Midnight one day after _fromDateTime; SetupTest adds a further day, so the period ends
        /// two days after the shift day began.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Left as an empty list rather than null, so the period carries no public holidays.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// The clock events, in time order, including one flagged IsDeleted.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Empty, not null: no absence is booked in this scenario.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Type table filled by setupAttendanceTypes; SetupTest hands this same list to the period.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input to the calculation; SetupTest replaces it with a new object on each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Empty: all state is built per test by SetupEmployee and SetupTest.
        /// </summary>
        public T047_Staly()
        {
        }

        /// <summary>
        /// Reads every private field, so SetupEmployee must run first. Otherwise the collections
        /// and employee would be null, and the dates would be at their default values.
        /// </summary>
        void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The window is widened one day each way. With _fromDateTime at midnight of the shift
            // day and _toDateTime at the next midnight, it spans 72 hours. It runs from the
            // midnight before the shift day to the midnight after the following day. It covers the
            // 22:00–07:00 shift and all four events, 06:04:40 on the first day through 07:33 on
            // the next.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes,
            };
        }

        /// <summary>
        /// Runs the same two steps in the same order as each test. No test in this class calls it;
        /// the tests call both steps directly.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Rebuilds the full type table: twenty ATTENDANCE entries, then thirteen ABSENCE entries.
        /// </summary>
        void setupAttendanceTypes()
        {
            // A new list on every call, so repeated setups never append duplicates to an old
            // table.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR's BeginEventCode 0 matches the EventCode of the entry event added in
            // SetupEmployee. It is the only type here linked to that code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            // PP's BeginEventCode 16 matches the EventCode of the three exit events; it has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work});
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // SN is a break that still counts as work time (ToWorkTime true). The 22:00–22:15
            // calendar break uses this code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType=AdditionalsType.Work });
            // PO is a break with ToWorkTime false. The one-hour calendar break uses this code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            // US2 is the third and last type flagged IsBreak; it keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            // Ids 31 and 32 come before 26–30, so list position does not follow AttendanceTypeId.
            // Any lookup must go by id or code, not index.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 through N5 are the only entries typed AdditionalsType.Overtime. The overtime
            // tests each query one of these codes by name.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.ATTENDANCE, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Overtime });
            // Absence entries all have BeginEventId and BeginEventCode of -1, so none matches any
            // event code used below. NN is the absence with ToWorkTime false and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            // ONC is the first entry with Holiday true. The later leave types UW, UWZ, UM, UT,
            // UWY, UB and UO also set it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            // UB is the only absence with both Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
            // CH, id 33, closes the table; it has ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.ABSENCE, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType=AdditionalsType.Absence });
        }

        /// <summary>
        /// Builds the shift day, the employee and the events, then fills the type table. Each call
        /// reassigns every field, so calling it again discards the previous scenario.
        /// </summary>
        void SetupEmployee()
        {
            // Both dates are at midnight, one day apart; only the date part matters to the
            // widening in SetupTest.
            _fromDateTime = new DateTime(2015, 1, 16, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 17, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list, filled with one day definition
            // below. EmploymentDate and DismissDate are left at DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 5,EmployeeTaid = "006",LastName = "Testowy",FirstName = "Jan",
                Calendar = new TaCalendar(){CalendarId = 0,CalendarName = "Kalendarz_001",CalendarYear = 2015,CalendarDays = new List<TaCalendarWorkDayDef>()},
                EmploymentDate = DateTime.MinValue,DismissDate = DateTime.MinValue,
                Groupid=4,
            };


            /*wiersze kalendarza*/
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0),DayDefinitionId = 1630,Code = "Z3",Name = "Zmiana 22:00 - 06:30",ColorCode = -2448096,WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Period,DayDefBegin = new DateTime(2015, 1, 16, 19, 0, 0),DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0),
                StartWork = new DateTime(2015, 1, 16, 22, 0, 0),EndWork = new DateTime(2015, 1, 17, 7, 0, 0),TimeForExit = 0,LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,OvertimeCalcType = 0,WorkHoursNorm = new TimeSpan(9, 0, 0),NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),NumberOfShifts = 0,BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 19, 0, 0),BeginWorkPrecisionEnabled = false,EndWorkPrecisionEnabled = false,BeginWorkPrecision = 30,EndWorkPrecision = 15,BeginWorkMargin = 5,
                EndWorkMargin = 3,DelayAfterTime = DateTime.MinValue,EarlierExitBeforeTime = DateTime.MinValue,SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),Overtimes = new List<TaAttendanceInterval>(),Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),ListNormativeMaxConstraints = new List<TaConstraint>(),
            };



            // First break: 22:00 to 22:15, at the very start of StartWork. It is typed SN with
            // ToWorkTime true. This inline period is a separate object from the SN entry in the
            // type table but carries the same id and code.
            d.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.BREAK,
                BeginInterval = new DateTime(2015, 1, 16, 22, 0, 0),
                EndInterval = new DateTime(2015, 1, 16, 22, 15, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie",ShortName="",
                    Color = -10496, PeriodType = TaAttendancePeriodType.ATTENDANCE,
                    BeginEventId = 4, PredefinedCode = "SN",ToWorkTime = true,Holiday = false,ToLeaveAllowance = false
                },
                Trim = false
            });

            // Second break: 02:00 to 03:00 on the date held in WorkDayDate, typed PO with
            // ToWorkTime false. Of the two scheduled breaks, it is the one whose type does not
            // count toward work time.
            d.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.BREAK,
                BeginInterval = new DateTime(2015, 1, 16, 02, 0, 0),
                EndInterval = new DateTime(2015, 1, 16, 03, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa",ShortName="",
                    Color = -2448096, PeriodType = TaAttendancePeriodType.ATTENDANCE,
                    BeginEventId = 5, PredefinedCode = "PO",ToWorkTime = false,Holiday = false,ToLeaveAllowance = false
                },
                Trim = false
            });
     
            // The day definition d is a Period type. Its outer window runs from 19:00 to 10:00 the
            // next day, with StartWork 22:00 and EndWork 07:00: nine hours, equal to
            // WorkHoursNorm. The night span is 22:00 to 06:00, eight hours across midnight.
            // Rounding precision is off at both ends, and the Overtimes and Shifts lists are
            // empty.
            _employee.Calendar.CalendarDays.Add(d);


            // Runs after the calendar is built and before the events; SetupTest later reads the
            // table it produces.
            setupAttendanceTypes();

            // All four events reference the same _employee. Three carry exit code 16 and one
            // carries entry code 0.
            _events = new List<TaEvent>();
            // An exit at 06:04:40 on the shift day. This is before DayDefBegin at 19:00 and before
            // the evening entry, with no entry preceding it in this list.
            _events.Add(new TaEvent { EventID = 299, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 16, 6, 4, 40), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The entry at 21:50:30, nine and a half minutes before StartWork at 22:00; GetDelays
            // is expected to return zero.
            _events.Add(new TaEvent { EventID = 320, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 16, 21, 50, 30), IsDeleted = false, TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            // The only event with IsDeleted true: an exit at 06:00 the next morning. Of the exits
            // after the entry, it is the only one that falls before EndWork at 07:00.
            _events.Add(new TaEvent { EventID = 322, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 17, 6, 0, 0), IsDeleted = true, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });
            // The last exit, at 07:33, 33 minutes after EndWork. From the 21:50:30 entry this is a
            // raw span of 9:42:30.
            _events.Add(new TaEvent { EventID = 694, AnEmployee = _employee, EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2015, 1, 17, 7, 33, 0), IsDeleted = false, TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });


            // Empty lists, not null, so the period gets valid but empty absence and holiday
            // collections.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Expects 8:00 of calculated work time. As arithmetic, that is the nine-hour 22:00–07:00
        /// schedule less one hour, the length of the PO break whose type has ToWorkTime false.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8,0,0), calcTime);    
        }


        /// <summary>
        /// Expects 9:43 of total time. The raw span between the kept entry and the 07:33 exit is
        /// 9:42:30, so the reported figure is not that span to the second.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9,43,0), calcTime);    
        }

        /// <summary>
        /// Expects 7:45 summed under code PR. That is the 8:00 work-time figure less the 15-minute
        /// SN break.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7,45,0), calcTime);    
        }

        /// <summary>
        /// Expects 7:00 of night time. The night span 22:00–06:00 is eight hours, so the figure is
        /// one hour less than that span.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(7,0,0), calcTime);    
        }

        /// <summary>
        /// Expects no overtime in total, although the last exit is 33 minutes past EndWork. The
        /// day's OvertimeCalcType is 0 and its Overtimes list is empty.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0,0,0), calcTime);    
        }

        /// <summary>
        /// Each of the per-code overtime tests reads one of N1–N5 by code and expects zero,
        /// consistent with the zero total above.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0,0,0), calcTime);    
        }
        
        /// <summary>
        /// Same check for N2, the second Overtime-typed code in the table.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0,0,0), calcTime);    
        }

        /// <summary>
        /// Same check for N3.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0,0,0), calcTime);    
        }

        /// <summary>
        /// Same check for N4.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0,0,0), calcTime);    
        }


        /// <summary>
        /// Same check for N5, the last Overtime-typed code.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);  
        }

        /// <summary>
        /// Expects zero Sunday and holiday time. No holidays are supplied, and the day sets
        /// SundayAndHolidayStartTime to five hours.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);  
        }

        /// <summary>
        /// Expects zero delay: the entry at 21:50:30 precedes StartWork at 22:00.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);  
        }

        /// <summary>
        /// Expects zero earlier exits. The kept final exit at 07:33 is after EndWork at 07:00; only
        /// the deleted 06:00 exit lies before it.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
        {
            this.SetupEmployee();
            this.SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);  
        }

    }
}
