/*
 * Builds a one-day time-and-attendance scenario for 14 January 2013 and checks the totals the
 * calculation engine derives from it. SetupEmployee fills the shared fields with a calendar
 * holding one fixed 07:00–15:00 day, an entry and an exit event, a holiday on that same date, no
 * absences and the attendance type catalogue. SetupTest then packs those fields into WorkPeriod.
 * Every test rebuilds both in that order, runs CalculateWorkResults on WorkPeriod and compares one
 * total read from WorkHistory() with an expected TimeSpan. The expected values follow from the two
 * event times: 06:58:20 in and 15:21:20 out.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    [TestFixture]
    public class T072_Staly : TestBase
    {
        #region fields and properties

        /// <summary>
        /// Built by SetupEmployee and referenced both by the work period and by every event as
        /// AnEmployee, so the same instance appears in both places.
        /// </summary>
        TaEmployee _employee = null;

        /// <summary>
        /// SetupEmployee sets both bounds to midnight of 2013-01-14. SetupTest does not use them as
        /// they are but widens them by one day on each side.
        /// </summary>
        DateTime _fromDateTime;
        DateTime _toDateTime;

        /// <summary>
        /// Holiday dates passed to the work period; here there is a single entry dated on the
        /// worked day itself.
        /// </summary>
        List<TaHoliday> _holidays = null;

        /// <summary>
        /// Clock events in time order: one entry and one exit, whose type ids and codes match the
        /// "PR" and "PP" attendance types.
        /// </summary>
        List<TaEvent> _events = null;

        /// <summary>
        /// Set to an empty list, not null, so the period carries an absence list with no entries.
        /// </summary>
        List<TaAbsence> _absences = null;

        /// <summary>
        /// Filled by setupAttendanceTypes with a new list on every call.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input handed to CalculateWorkResults; SetupTest replaces it with a new instance rather
        /// than changing the old one.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Copies the current field values into a new TaWorkPeriod, so it must run after
        /// SetupEmployee. If it runs first, _fromDateTime still holds DateTime.MinValue and
        /// AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        void SetupTest()
        {
            // Drops any period left by an earlier call before the new one is built below.
            if (this.WorkPeriod != null)
            {
                this.WorkPeriod = null;
            }

            // Widens the range by a day at both ends: with both bounds at 2013-01-14 00:00, the
            // period runs from 2013-01-13 00:00 to 2013-01-15 00:00, which spans the whole worked
            // day with margin.
            this.WorkPeriod = new TaWorkPeriod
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
        /// Runs the two setup steps in the order they require: first the fields, then the work
        /// period built from them.
        /// </summary>
        public void InitializaData()
        {
            this.SetupEmployee();
            this.SetupTest();

        }

        #endregion

        #region private methods

        /// <summary>
        /// Punctual and Overtime types are tied to clock events through BeginEventId and
        /// BeginEventCode, while Absence types use -1 for both. The flags differ by type: IsBreak
        /// is true only for "SN", "PO" and "US2". ToWorkTime is false only for "PP", "PO", "ZP",
        /// "NN" and "UB". Holiday is true only for "ONC", "UW", "UWZ", "UM", "UT", "UWY", "UB" and
        /// "UO".
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running the setup again in every test never piles up
            // duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" has BeginEventId 1 and BeginEventCode 0, the same values as the entry event's
            // EventTypeId and EventCode. The tests expect its computed sum to be 8:00.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            // "PP" matches the exit event's EventTypeId 2 and EventCode 16, and ToWorkTime is
            // false for it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            // List order is not id order: ids 31 and 32 are added here, before 26 to 30, and 33 is
            // added last, so a type's position in the list says nothing about its id.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Punctual });

            // Overtime group: codes "N1" to "N5", ids 26 to 30, event ids 6 to 10 and event codes
            // 20 to 24. The tests below assert that each sums to zero for this day.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.EmptyOrTimebookingOrEvent, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });


            // Absence group: PeriodType is Absence and both event links are -1. _absences stays
            // empty in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absent });

        }

        /// <summary>
        /// Writes the whole input for one day into the shared fields, in dependency order. The
        /// calendar and its day come first, then the employee that holds the calendar, then the
        /// attendance types. After that come the events, which need _employee already set because
        /// they store it as AnEmployee when they are constructed. The empty absence list and the
        /// holiday come last.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight; SetupTest supplies the one-day margin on each
            // side.
            this._fromDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            this._toDateTime = new DateTime(2013, 1, 14, 0, 0, 0);

            // CalendarDays starts as an empty, non-null list, so the day definition can be added
            // to it below.
            var calendar = new TaCalendar()
            {
                CalendarId = 0,
                CalendarName = "Kalendarz_001",
                CalendarYear = 2013,
                CalendarDays = new List<TaCalendarWorkDayDef>()
            };

            // Fixed working time runs 07:00–15:00 with an 8-hour WorkHoursNorm, which matches the
            // 8:00 the work-time tests expect. DayDefBegin and DayDefEnd give a 05:00–17:00 window
            // on the real date, while StartWork, EndWork, EarlierEntryTime, LaterExitTime, the
            // night limits and BegEndWorkHour sit on 2000-01-01. EarlierEntryTime and
            // LaterExitTime repeat the 05:00 and 17:00 window limits, and both events fall inside
            // them. The Sunday-and-holiday window runs from 05:00 to 08:00.
            var calendarDays = new TaCalendarWorkDayDef()
            {

                WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0),
                DayDefinitionId = 2975,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = (0),
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14, 0, 0, 0),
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
                SundayAndHolidayEndTime = new TimeSpan(8, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };


            // Adds the only day definition. Its Breaks and Overtimes lists are empty, so the day
            // defines no break or overtime intervals of its own.
            calendar.CalendarDays.Add(calendarDays);

            // Employee id 1 with the calendar built above; EmploymentDate and DismissDate are both
            // DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Kowalczyk",
                FirstName = "Tomasz",
                Calendar = calendar,
                Groupid = 1,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };



            this.setupAttendanceTypes();

            // The entry at 06:58:20 goes through control point address 3 and the exit at 15:21:20
            // through address 4, and both have IsDeleted false. Their raw span is 15:21:20 −
            // 06:58:20 = 8 hours 23 minutes 0 seconds.
            _events = new List<TaEvent>();
            _events.Add(new TaEvent() { EventID = 1, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 1, 14, 6, 58, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 1, EventCode = 0, EventName = "Wejście" } });
            _events.Add(new TaEvent() { EventID = 2, AnEmployee = _employee, EventController = new TaControlPoint() { ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 }, EventDate = new DateTime(2013, 1, 14, 15, 21, 20), IsDeleted = false, TaType = new TaEventType() { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" } });

            // Empty, so the day has no recorded absence.
            _absences = new List<TaAbsence>();

            // 2013-01-14 is a Monday, so any Sunday-and-holiday time on this day can only come
            // from this holiday entry, which has an empty name.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2013, 1, 14, 0, 0, 0) });



        }

        #endregion

        #region Time book periods

        /// <summary>
        /// Computed work time is expected to be 8:00. That equals both the 07:00–15:00 working time
        /// and WorkHoursNorm, although presence spans 8:23:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Each test rebuilds all the fields and the period itself, so no test depends on
            // another having run first or on the order in which NUnit runs them.
            SetupEmployee();
            SetupTest();
            // The calculation runs first, then a single total is read from WorkHistory().
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8,0,0), testTotal);
        }

        /// <summary>
        /// Uncalculated presence time: 15:21:20 − 06:58:20 = 8:23:00, the value expected here.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8,23,0), testTotal);
        }

        /// <summary>
        /// The 8:00 of computed time is expected to fall wholly under "PR", the type linked to the
        /// entry event.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), testTotal);
        }

        #endregion

        #region Other calculations

        /// <summary>
        /// Zero night time is expected: presence from 06:58:20 to 15:21:20 lies after the 06:00
        /// night end and before the 22:00 night start.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }


        /// <summary>
        /// Zero overtime in total is expected, even though the exit comes 21 minutes 20 seconds
        /// after the 15:00 EndWork. The day's Overtimes list is empty.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        
        /// <summary>
        /// Each of "N1" to "N5" is checked on its own and expected to be zero, which agrees with
        /// the zero overtime total above.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        
        /// <summary>
        /// Same check as for "N1"; only the code passed to GetAttendanceSumCalcTimePeriod changes.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        
        /// <summary>
        /// One hour is expected on this holiday. Measured from the 07:00 StartWork to the 08:00 end
        /// of the Sunday-and-holiday window, the span is exactly 1:00, while measured from the
        /// 06:58:20 entry it would be 1:01:40.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(1, 0, 0), testTotal);
        }

        /// <summary>
        /// No delay is expected: the entry at 06:58:20 is 1 minute 40 seconds before the 07:00
        /// StartWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }

        /// <summary>
        /// No earlier exit is expected: the exit at 15:21:20 comes after the 15:00 EndWork.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(this.WorkPeriod);
            TimeSpan testTotal = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), testTotal);
        }
        #endregion
    }
}
