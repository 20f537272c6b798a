/*
 * Builds one employee's day, 2015-01-05, on a fixed 06:02–14:44 shift, runs it through
 * CalculationEngine and checks each calculated total against a fixed expected value. SetupEmployee
 * assigns the private fields: the dates, the employee with a one-day calendar, the attendance type
 * table, four swipe events, and empty absence and holiday lists. SetupTest then wraps those same
 * objects into the WorkPeriod property, so it must run second. Every test calls the two in that
 * order, runs CalculateWorkResults on WorkPeriod, and then reads one figure from WorkHistory():
 * calculated work time, total time, time per attendance code, night time, overtime, Sunday and
 * holiday time, delays or earlier exits.
 */
using System;
using NUnit.Framework;
using System.Data.Common;
using System.Collections.Generic;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// By default NUnit creates one instance of a fixture for all of its tests, so the fields below
    /// are shared between tests; each test therefore rebuilds them before it calculates.
    /// </summary>
    [TestFixture]
   
    public class T064_Stały :TestBase
    {

        /// <summary>
        /// The same employee object is set as AnEmployee on every event and as Employee on
        /// WorkPeriod, and its calendar holds the only day definition used here.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// _fromDateTime and _toDateTime are both set to midnight of 2015-01-05, so the tested
        /// range is a single day; SetupTest widens it by one day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// This is the input handed to CalculationEngine.CalculateWorkResults; SetupTest replaces
        /// it on each call with a new object built from the current field values.
        /// </summary>
        public TaWorkPeriod WorkPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// SetupEmployee assigns these lists, and SetupTest passes the same references into
        /// WorkPeriod; the lists are not copied. _holidays and _absences stay empty in this
        /// fixture.
        /// </summary>
        List<TaHoliday> _holidays;
        List<TaEvent> _events;
        List<TaAbsence> _absences;
        /// <summary>
        /// The codes that the tests pass to GetAttendanceSumCalcTimePeriod, such as "PR" and "N1"
        /// to "N5", match the Code and PredefinedCode of entries in this list.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// This method must run after SetupEmployee, because it reads _employee, the two dates and
        /// the four lists that SetupEmployee assigns; before that they are null or default.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The resulting span runs from 2015-01-04 00:00 to 2015-01-06 00:00, which contains
            // the whole 04:00–19:00 DayDefBegin–DayDefEnd window of the tested day.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes =_attendancetypes
            };
        }
        /// <summary>
        /// It performs the same two setup steps, in the same order, that every test performs
        /// inline.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// The table holds 33 types: 20 with PeriodType Normal, five of which (N1–N5) have
        /// AttendanceType OverTime, and 13 with PeriodType Absence. The entries are not in
        /// AttendanceTypeId order, so a type's position in the list does not match its id.
        /// </summary>
        private void setupAttendanceTypes()
        {
            #region attendancetype

            //Normal
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR has BeginEventId 1 and BeginEventCode 0, which are the same id and code as the
            // TaType of the entry events below. PP, the next entry, has 2 and 16, which match the
            // exit events.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1,Code ="PR",Name = "Praca" ,ShortName = "",BeginEventId = 1,BeginEventCode = 0,PredefinedCode = "PR",ToWorkTime = true, Holiday =false, ToLeaveAllowance =false,IsBreak = false, PeriodType = TaAttendancePeriodType.Normal ,AttendanceType = AdditionalsType.Normal, Color = -4207141});
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -1286 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -4565549 });
            
            // Three normal types have IsBreak true: SN, PO and US2. SN is also the type of the
            // day's 09:00–09:15 break defined in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -10496});
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -2448096 });
            
            // PP, PO and ZP are the only Normal types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -38476 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -6987 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -2252579 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -11861886 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -989556 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -3851 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -1015680 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -329006 });
            
            // PNP and P15 use ids 31 and 32 but sit between US5 (id 13) and N1 (id 26), which is
            // where list order and id order part.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -5658199 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.Normal, Color = -4684277 });
            
            // N1 to N5 are the only entries with AttendanceType OverTime; each one has its own
            // test below that queries it by code and expects zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.OverTime, Color = -657931 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.OverTime, Color = -1842205 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.OverTime, Color = -3618616 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.OverTime, Color = -9605779 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Normal, AttendanceType = AdditionalsType.OverTime, Color = -5526613 });
            
            //Absence
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -16777216 });
            
            // Every Absence type has BeginEventId and BeginEventCode of -1, so none of them pairs
            // with an event type used in this fixture. Among them, only NN and UB have ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -1468806 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -12042869 });
            
            // Holiday is true for ONC and for every type from UW to UO. It is false for NN, NU,
            // DE, KR and CH.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -3308225 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -16777216 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -12799119 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -8355840 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -14634326 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -10510688 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -13676721 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -16713062 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -6632142 });
            
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, PeriodType = TaAttendancePeriodType.Absence, AttendanceType = AdditionalsType.JustifiedAbsence, Color = -5103070 });
            


            #endregion

        }

        /// <summary>
        /// This method rebuilds every fixture input from scratch. The employee must exist before
        /// the events are created, because each event references it. Calling the method again
        /// replaces every object, so no change that an earlier test's calculation made to them can
        /// carry over.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds hold the same midnight value; the wider range that is actually
            // calculated comes from SetupTest.
            _fromDateTime = new DateTime(2015, 1, 5, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 5, 0, 0, 0);

            #region workday
            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts empty
            // and receives only the 2015-01-05 day built below.
            _employee = new TaEmployee()
            {
                EmployeeId = 5,
                EmployeeTaid = "006",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar { CalendarId = 6, CalendarName = "[6] Produkcja II", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 4,
                EmploymentDate = DateTime.MinValue,
                DismissDate =DateTime.MinValue
            };
            // This is a Fixed working-time day with a 06:02–14:44 shift. The shift length is 14:44
            // − 06:02 = 8:42, which equals WorkHoursNorm (8 + 42/60 = 8.7 hours) and is the work
            // time the first test expects. The clock-only fields (StartWork, EndWork,
            // NightTimeBegin, NightTimeEnd and BegEndWorkHour) carry the date 2000-01-01, so only
            // their time of day lines up with the 2015 day. Both precision flags are false, while
            // the precisions (30 and 15) and margins (5 and 3) are still set. Overtimes is empty.
            TaCalendarWorkDayDef dzien = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 5, 0, 0, 0),
                DayDefinitionId = 1622,
                Code = "Z1",
                Name = "Zmiana 06:02 - 14:44",
                ColorCode = -989556,
                WorkDayType = default(TaWorkDayType),
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2015, 1, 5, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 5, 19, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 2, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 44, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = default(TaWorkDayOvertimeCalcType),
                WorkHoursNorm = TimeSpan.FromHours(8 + (42.0 / 60.0)),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 5, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 4, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = TimeSpan.FromMinutes(300.0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // This is a single 15-minute break, 09:00–09:15, typed as SN. Its TaAttendancePeriod
            // is a separate object that repeats SN's id, code and name rather than reusing the
            // _attendancetypes entry, and its initializer does not set IsBreak or BeginEventCode.
            // Subtracting the break from the shift gives 8:42 − 0:15 = 8:27, the "PR" total that
            // the attendance test expects.
            dzien.Breaks.Add(new TaAttendanceInterval
            {
                AttType = default(TaIntervalType),
                BeginInterval = new DateTime(2015, 1, 5, 9, 0, 0),
                EndInterval = new DateTime(2015, 1, 5, 9, 15, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Normal,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // The day is added only after its Breaks list has been filled. The calendar holds just
            // this day, so 2015-01-04, which also lies inside WorkPeriod, has no day definition.
            _employee.Calendar.CalendarDays.Add(dzien);

            #endregion

            // Calling it here means _attendancetypes is ready whenever SetupEmployee has run,
            // before SetupTest reads it.
            setupAttendanceTypes();

            #region events
            // There are four events: an entry at 05:59:50, an exit at 14:11 marked IsDeleted, an
            // exit at 16:13, and an entry at 16:11. Leaving out the deleted exit, presence runs
            // from 05:59:50 to 16:13. Counted from 05:59 in whole minutes, that is 10:14, the
            // total time the second test expects.
            _events = new List<TaEvent>();
            // The first entry uses Address 1 and event type 1 with code 0. It comes 2 minutes 10
            // seconds before StartWork 06:02.
            _events.Add(new TaEvent
            {
                EventID = 43,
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
                EventDate = new DateTime(2015, 1, 5, 5, 59, 50),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // This exit is marked IsDeleted. By time it lies 14:44 − 14:11 = 33 minutes before
            // EndWork.
            _events.Add(new TaEvent
            {
                EventID = 58,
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
                EventDate = new DateTime(2015, 1, 5, 14, 11, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // This is the latest exit, at 16:13. It has event type 2 with code 16, the pair that
            // PP's BeginEventId and BeginEventCode match.
            _events.Add(new TaEvent
            {
                EventID = 689,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "2",
                    Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 5, 16, 13, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // This entry at 16:11 is added after the 16:13 exit even though it is two minutes
            // earlier, so _events is not in time order. By time it falls between the deleted 14:11
            // exit and the 16:13 exit.
            _events.Add(new TaEvent
            {
                EventID = 690,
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
                EventDate = new DateTime(2015, 1, 5, 16, 11, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            #endregion

            // Both lists are left empty, so the period carries no absence or holiday records for
            // this day, which is a Monday.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }
     

        /// <summary>
        /// The work time test expects 8:42, the shift length and WorkHoursNorm, even though
        /// recorded presence from 05:59:50 to 16:13 is longer.
        /// </summary>
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsWorkTimeOK()
        {
            // SetupEmployee runs before SetupTest because SetupTest wraps the objects that
            // SetupEmployee has just created; every test below repeats this order.
            SetupEmployee();

            SetupTest();

            // The calculation must run before any WorkHistory() query, since those queries read
            // the figures it produces for WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetCalcTimePeriod();
                                                                            //  8:42
            Assert.AreEqual(new TimeSpan(8, 42, 0), time);
        }

        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsTotalTimeOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // GetTimePeriod gives the total time, expected to be 10:14 (05:59 to 16:13 in whole
            // minutes). In the first test, GetCalcTimePeriod gave the calculated 8:42 instead.
            TimeSpan time = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 14, 00), time); 
        }

        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsWorkTimeAttendanceOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The sum for code "PR" is the 8:42 shift minus the 15-minute SN break, which gives
            // 8:27.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR"); // 8:27
            Assert.AreEqual(new TimeSpan(8,27, 00), time); 
        }

        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsNightTimeOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The night window is 22:00–06:00, and by clock time only the 10 seconds from 05:59:50
            // to 06:00 fall inside it; the expected night time is still zero.
            TimeSpan time = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }

        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsOvertimeOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The overall overtime sum is expected to be zero, even though the last exit at 16:13
            // is 1:29 past EndWork 14:44 and the day's Overtimes list is empty.
            TimeSpan time = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsOvertimeN1OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // This test and the four after it differ only in the code passed, N1 through N5, and
            // each expects zero for its code.
            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");	// 0:00
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsOvertimeN2OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");	// 0:00
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsOvertimeN3OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");	// 0:00
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsOvertimeN4OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");	// 0:00
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsOvertimeN5OK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");	// 0:00
            Assert.AreEqual(new TimeSpan(0, 0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsSunAndholidayOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // 2015-01-05 is a Monday and _holidays is empty, so a zero total is expected; the
            // day's SundayAndHolidayStartTime of 300 minutes equals 5 hours.
            TimeSpan time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0,0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsDelaysOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Zero delay is expected: the first entry at 05:59:50 comes before StartWork 06:02,
            // and DelayAfterTime is DateTime.MinValue.
            TimeSpan time = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0,0, 00), time); // 0
        }
        [Test]
        public void RudiChambless2015_01_05_2015_01_05IsEarlierExitsOK()
        {
            SetupEmployee();

            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Zero earlier exits are expected: the only exit before EndWork 14:44 is the one at
            // 14:11, which is marked IsDeleted, and EarlierExitBeforeTime is DateTime.MinValue.
            TimeSpan time = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0,0, 00), time);	// 0
        }

    }

}
