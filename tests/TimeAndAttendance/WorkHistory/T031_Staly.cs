/*
 * NUnit fixture that checks the time-and-attendance calculation for one workday, 2 January 2015,
 * for a single employee. That day's calendar definition sets work from 7:00 to 15:00 with an
 * 8-hour norm and a one-hour break from 14:00 to 15:00. SetupEmployee builds the employee, the
 * calendar day, the attendance types and two reader events: an entry at 6:54:30 and an exit at
 * 14:00:40. SetupTest then wraps them in a TaWorkPeriod that extends one day either side. Each
 * test rebuilds that state, runs CalculationEngine.CalculateWorkResults on the period and asserts
 * one total read back through WorkHistory().
 */
#region

using System;
using System.Collections.Generic;
using NUnit.Framework;

#endregion

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture state lives in instance fields filled by SetupEmployee. SetupTest passes references
    /// to those same objects into WorkPeriod, so whatever the setup builds is exactly what the
    /// engine receives. SetupEmployee must run before SetupTest, or WorkPeriod is built from nulls
    /// and default dates.
    /// </summary>
    [TestFixture]
    public class T031_Staly : TestBase
    {
        #region Private fields

        /// <summary>
        /// The calendar and both events point to this employee through AnEmployee, so it must be
        /// created before the events are built.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Set to midnight of 2 January 2015. SetupTest moves it back one day, to 1 January, when
        /// building the period.
        /// </summary>
        private DateTime _fromDateTime;

      
        /// <summary>
        /// Equal to _fromDateTime, so the range covers a single day before widening. SetupTest
        /// moves it forward to 3 January.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// SetupEmployee leaves this list empty, so no public holiday falls in the period. This is
        /// consistent with the zero expected from GetSunAndHolidays.
        /// </summary>
        private List<TaHoliday> _holidays;

        /// <summary>
        /// Holds exactly two reader events, one entry and one exit, both on the tested day.
        /// </summary>
        private List<TaEvent> _events;

        /// <summary>
        /// Left empty, so no absence is recorded and all attendance comes from the events and the
        /// calendar break.
        /// </summary>
        private List<TaAbsence> _absences;

        /// <summary>
        /// Catalogue of 33 attendance types. Work types are linked to reader event codes through
        /// BeginEventCode, while absence types carry -1 there.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #endregion Private fields

        #region Public properties

        /// <summary>
        /// Input passed to CalculateWorkResults. It is public and settable, and SetupTest replaces
        /// it on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion Public properties



        #region Public methods and operators


        /// <summary>
        /// Builds a fresh TaWorkPeriod from the current fields. Example: from and to of 2015-01-02
        /// 00:00 become FromDateTime 2015-01-01 00:00 and ToDateTime 2015-01-03 00:00, so the whole
        /// tested day lies strictly inside the period.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;

            // The lists are assigned by reference, not copied, so any change to _events or the
            // other lists after this point is visible through WorkPeriod.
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
        /// Runs the same two setup steps as each test, in the required order: fields first, then
        /// the period built from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 entries. Their Code values (PR, N1 to N5 and so on) are
        /// the keys the tests pass to GetAttendanceSumCalcTimePeriod.
        /// </summary>
        private void setupAttendanceTypes()
        {
            #region Setup attendance types

            // Creates a new list on each call, so repeated setup runs replace the catalogue
            // instead of appending duplicates.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same code as the entry event's TaEventType. It has
            // ToWorkTime true and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            // PP has BeginEventCode 16, the same code as the exit event's TaEventType. It is the
            // only work-type entry here that has ToWorkTime false without being a break or the ZP
            // entry.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            // SN and PO are marked IsBreak. SN counts toward work time and PO does not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            // Same id, code and event id as the break attached to the calendar day in
            // SetupEmployee: IsBreak true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            // Ids are not in insertion order: 31 and 32 come here, 26 to 30 follow, and 33 comes
            // last. Code that relies on list position rather than id would see a different order
            // from the id sequence.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT100 });

            // N1 to N5 are the only entries with AttendanceType WT050. All other Work entries use
            // WT100. The tests expect every one of N1 to N5 to total zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT050 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT050 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT050 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT050 });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WT050 });

            // From here on every entry is a NieObec type with BeginEventId and BeginEventCode set
            // to -1 and AttendanceType NWT, so none of them is linked to a reader event code.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            // ONC has Holiday true, like the leave entries from UW to UO, while NN, NU, DE, KR and
            // CH have it false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            // UB is the only Holiday entry with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.NieObec, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NWT });

            #endregion
        }


        /// <summary>
        /// Builds all inputs for the tested day: range dates, employee and calendar day with its
        /// break, then the attendance catalogue, events, and empty absence and holiday lists.
        /// Events come after the employee because they reference it.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are the same midnight, so the range is one calendar day, 2 January 2015.
            _fromDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 2, 0, 0, 0);
            
            // The calendar starts with an empty CalendarDays list so that the single day
            // definition added below is its only entry. EmploymentDate and DismissDate are
            // DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 16,
                EmployeeTaid = "456",
                LastName = "Sample",
                FirstName = "Jane",
                Calendar = new TaCalendar
                {
                   CalendarName = "Kalendarz_001",
                   CalendarYear = 2015,
                   CalendarId = 0,
                   CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 9,  EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue,

            };

            // Workday definition of type TwoInterval. The day frame runs from 5:00 to 16:00, work
            // from 7:00 to 15:00, and the norm is 8 hours. StartWork, EndWork, the night bounds
            // and BegEndWorkHour use the date 2000-01-01, while WorkDayDate, DayDefBegin,
            // DayDefEnd, the break and the events use 2015-01-02. Keep each field on its own
            // convention when editing.
            var d = new TaCalendarWorkDayDef {
                WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                DayDefinitionId = 305,
                Code = "MK",
                Name = "Matka karmiąca",
                ColorCode = -18751,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType =TaWorkingTimeType.TwoInterval,
                DayDefBegin = new DateTime(2015, 1, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 2, 16, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = WTOvertimeServiceType.WTOSHours,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>() };

            // One-hour break from 14:00 to 15:00, using the US2 attendance type, which has IsBreak
            // and ToWorkTime set to true. It starts before the exit event at 14:00:40 and ends at
            // EndWork, 15:00.
            d.Breaks.Add(new TaAttendanceInterval {
                AttType = TaIntervalType.Work,
                BeginInterval = new DateTime(2015, 1, 2, 14, 0, 0),
                EndInterval = new DateTime(2015, 1, 2, 15, 0, 0),
                AttendanceType = new TaAttendancePeriod
                                     {
                                         AttendanceTypeId = 10,
                                         IsBreak = true,
                                         Code = "US2",
                                         Name = "Przerwa na karmienie",
                                         ShortName = "",
                                         Color = -989556,
                                         PeriodType = TaAttendancePeriodType.Work,
                                         BeginEventId = 14,
                                         PredefinedCode = "US2",
                                         ToWorkTime = true,
                                         Holiday = false,
                                         ToLeaveAllowance = false
                                     },
                Trim = false });

            // Adds the definition to the employee's calendar. Without this line the calendar has
            // no day for 2 January.
            _employee.Calendar.CalendarDays.Add(d);

                       


            // Called from inside SetupEmployee, so each test's setup also rebuilds the attendance
            // catalogue.
            setupAttendanceTypes();


            #region Setup events

            // Creates a new list each run, so the events from earlier tests in the same fixture
            // instance do not carry over.
            _events = new List<TaEvent>();
            // Entry at 6:54:30 through control point address 1. The event code 0 matches PR's
            // BeginEventCode. It falls 5 minutes 30 seconds before StartWork at 7:00, which
            // matches the zero expected from GetDelays.
            _events.Add(new TaEvent
            {
                EventID = 13,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId =  0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 6, 54, 30),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"

                }
            });


            // Exit at 14:00:40 through control point address 2. The event code 16 matches PP's
            // BeginEventCode. It falls 40 seconds into the 14:00 to 15:00 break, which matches the
            // zero expected from GetEarlierExits.
            _events.Add(new TaEvent
            {
                EventID = 19,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "2",
                    Address = 2,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId =  0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 14, 0, 40),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"

                }
            });


            #endregion Setup events

            // Both lists are set to empty lists rather than null, so WorkPeriod always receives
            // non-null collections.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        #endregion

        /// <summary>
        /// Expects the calculated work time to equal the 8-hour WorkHoursNorm of the day
        /// definition.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsWorkTimeOK()
        {
            //Arrange         
            SetupEmployee();
            // Each test rebuilds every input, so tests do not depend on each other's order and do
            // not share results.
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Results are read through WorkHistory() only after CalculateWorkResults has run on
            // the same WorkPeriod.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            //Assert
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTime);
        }

        /// <summary>
        /// Expects 8:06. As a worked figure, entry 6:54:30 to exit 14:00:40 spans 7:06:10, and
        /// adding the one-hour 14:00 to 15:00 break gives 8:06:10. The assertion compares with
        /// exactly 8:06:00.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsTotalTimeOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetTimePeriod is asserted separately from GetCalcTimePeriod, and the two are
            // expected to differ, 8:06 against 8:00.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();

            //Assert
            Assert.AreEqual(new TimeSpan(8, 6, 0), calcTime);
        }


        /// <summary>
        /// Expects 7 hours under code PR. From StartWork at 7:00 to the break start at 14:00 is
        /// exactly 7 hours.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The code string must match a Code value in the attendance catalogue, here PR.
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            //Assert
            Assert.AreEqual(new TimeSpan(7, 0, 0), calcTime);
        }


        /// <summary>
        /// Expects zero night time, since both events and the break fall between 6:54 and 15:00,
        /// outside the 22:00 to 6:00 window.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsNightTimeOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        /// <summary>
        /// Expects zero overtime in total. The day definition defines no overtime intervals and no
        /// event uses an N1 to N5 begin code.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsOvertimeOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        /// <summary>
        /// Checks the N1 total, the first of five per-code overtime checks that all expect zero.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        /// <summary>
        /// Same check for code N2.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }   


        /// <summary>
        /// Same check for code N3.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Same check for code N4.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Same check for code N5.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Expects zero, since the day is typed WorkDay and _holidays is empty.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Expects no delay, because the entry at 6:54:30 precedes StartWork at 7:00.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsDelaysOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        /// <summary>
        /// Expects no earlier exit, because the exit at 14:00:40 falls inside the break that runs
        /// until EndWork at 15:00.
        /// </summary>
        [Test]
        public void CathrynMiddle2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            //Arrange         
            SetupEmployee();
            SetupTest();
            //Act

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();

            //Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }
    }
}
