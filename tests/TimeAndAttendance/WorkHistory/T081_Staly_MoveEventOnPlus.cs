/*
 * Checks the attendance calculation for one working day whose day definition turns on MoveEntry
 * and MoveExit, each of ten minutes and tied to the US3 attendance type. SetupEmployee fills the
 * fixture's fields with an employee, two 07:00–15:00 calendar day definitions, the attendance type
 * catalogue, three terminal events and empty absence and holiday lists. SetupTest then gathers
 * those fields into the WorkPeriod property. Every test rebuilds that state, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod, reads one total back through
 * CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan. The expected figures fit
 * together: 20 minutes of US3 plus 8:40 of PR give the 9:00 total time, while calculated work time
 * stays at the 8:00 norm.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using System;
    using System.Collections.Generic;
    using NUnit.Framework;

    /// <summary>
    /// Fixture derived from TestBase. Per-test input lives in private fields that SetupEmployee
    /// reassigns, so each test works on newly built objects rather than those left by a previous
    /// test.
    /// </summary>
    [TestFixture]
    public class T081_Staly_MoveEventOnPlus : TestBase
    {
        #region Private fields

        /// <summary>
        /// Employee whose calendar carries the day definitions. The same instance is referenced by
        /// every event and by WorkPeriod.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range. It is set to midnight of the event day, and SetupTest
        /// moves it one day back.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range. It is set to the same midnight as _fromDateTime, so the
        /// range has no length until SetupTest moves it one day forward.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday list, left empty, so no public holiday falls inside the period.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Terminal events handed to WorkPeriod.EventsList. SetupEmployee fills it with an entry,
        /// an exit and a later break-type event.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Day absences, left empty because no absence is recorded in this scenario.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences, also left empty.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance type catalogue built by setupAttendanceTypes. Every code passed to the result
        /// queries in the tests, such as "PR", "US3", "SN" and "N1" to "N5", appears in this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #endregion

        #region Public Properties

        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults, rebuilt by SetupTest from the fields
        /// above.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Prepares a complete WorkPeriod. SetupEmployee has to run before SetupTest, because
        /// SetupTest only copies fields that SetupEmployee fills. With the order reversed,
        /// WorkPeriod would receive the previous values, or nulls on the first call.
        /// </summary>
        public void InitializaData()
        {

            SetupEmployee();
            SetupTest();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Builds WorkPeriod from the current field values. The list fields are assigned by
        /// reference, so WorkPeriod shares the very list instances that SetupEmployee created.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // _fromDateTime and _toDateTime hold the same midnight. Moving them one day back and
            // one day forward turns an empty range into a 48-hour one that covers the day before
            // plus the whole event day, 00:00 to 24:00.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),




                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes,
            };
        }

        /// <summary>
        /// Builds the attendance type catalogue. Presence types have PeriodType 0 and a
        /// BeginEventCode whose values match the EventCode of terminal events; for example, the
        /// entry event's code 0 equals PR's BeginEventCode 0. Absence types use -1 for both
        /// BeginEventId and BeginEventCode.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is created on every call, so calling SetupEmployee again does not append
            // duplicates to the previous catalogue.
            _attendancetypes = new List<TaAttendancePeriod>();

            // TaAttendancePeriodType.Period
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // PP's BeginEventCode 16 equals the EventCode of the 15:11 exit event. ToWorkTime is
            // false for this type.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // SN's BeginEventCode 18 equals the EventCode of the 15:15 event, yet TimePeriodSNIsOK
            // expects zero SN time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            // PO is a break with ToWorkTime false, unlike SN, which is a break that does count
            // toward work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Presence });
            // US3 is the type that both MoveEntryAttendancePeriod and MoveExitAttendancePeriod in
            // the day definitions repeat field for field. TimePeriodUS3IsOK expects 20 minutes of
            // it.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Szatnia", ShortName = "", Color = -8355585, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // Ids are not in ascending order here (34, 35, 31, 32). The list keeps insertion
            // order, so nothing should assume the entries are sorted by AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "tes", Name = "Typ obecności_33", ShortName = "", Color = -8323073, PeriodType = 0, BeginEventId = 25, BeginEventCode = 55, PredefinedCode = "tes", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 35, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = 0, BeginEventId = 26, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = 0, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = 0, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Presence });
            // N1 to N5 are the entries with AttendanceType Overtime, and each is expected to total
            // zero in this scenario. Among them, N5 alone has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście", ShortName = "", Color = -5526613, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });

            // Absence Type
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            // No event in this fixture can match the -1 BeginEventCode of absence types, since the
            // events carry codes 0, 16 and 18. NU counts toward work time while NN does not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            // ONC is one of the absence types with Holiday set to true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            // UB is the only absence type with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });
            // Every absence entry uses AdditionalsType.UnjustifiedAbsence, with ToLeaveAllowance
            // and IsBreak false. Their flags differ only in ToWorkTime and Holiday.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.UnjustifiedAbsence });

        }

        /// <summary>
        /// Rebuilds every input from scratch: the range bounds, the employee with two calendar day
        /// definitions, the attendance type catalogue, three events, and empty absence and holiday
        /// lists. Each field is reassigned rather than modified, so successive calls never carry
        /// objects over. Because setupAttendanceTypes runs from here, callers need not invoke it
        /// themselves.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are the same midnight. SetupTest derives the real range from them.
            _fromDateTime = new DateTime(2015, 02, 02, 0, 00, 00);
            _toDateTime = new DateTime(2015, 02, 02, 0, 00, 00);



            // Employee whose calendar starts with an empty CalendarDays list; the two Add calls
            // below fill it. EmploymentDate and DismissDate are DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 2,
                EmployeeTaid = "003",

                LastName = "Nowak",
                FirstName = "Jan",

                Calendar = new TaCalendar
                {
                    CalendarId = 12,
                    CalendarName = "Kalendarz_12",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },

                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

            // First day definition: planned work from 07:00 to 15:00 with an 8-hour norm, inside a
            // 04:00–23:00 day window. MoveEntry and MoveExit are both on, with 10 minutes each,
            // and point to a US3 period built with the same values as the catalogue entry.
            // DelayAfterTime and EarlierExitBeforeTime equal StartWork and EndWork. Precision
            // flags are off, and NightTimeEnd 06:00 is on the same date as, but earlier than,
            // NightTimeBegin 22:00.
            var dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 02, 02, 00, 00, 00),
                DayDefinitionId = 2996,
                Code = "kop",
                Name = "Kopia Dzień roboczy 7-15",
                ColorCode = -65281,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Variable,
                DayDefBegin = new DateTime(2015, 02, 02, 04, 00, 00),
                DayDefEnd = new DateTime(2015, 02, 02, 23, 00, 00),
                StartWork = new DateTime(2015, 02, 02, 07, 00, 00),
                EndWork = new DateTime(2015, 02, 02, 15, 00, 00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 00, 00),
                NightTimeBegin = new DateTime(2015, 02, 02, 22, 00, 00),
                NightTimeEnd = new DateTime(2015, 02, 02, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 02, 02, 00, 00, 00),
                BegEndWorkHour = new DateTime(2015, 02, 02, 04, 00, 00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = true,
                MoveEntryTime = TimeSpan.FromMinutes(10),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Szatnia",
                    ShortName = "",
                    Color = -8355585,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Presence
                },
                MoveExit = true,
                MoveExitTime = TimeSpan.FromMinutes(10),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Szatnia",
                    ShortName = "",
                    Color = -8355585,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Presence
                },
                DelayAfterTime = new DateTime(2015, 02, 02, 07, 00, 00),
                EarlierExitBeforeTime = new DateTime(2015, 02, 02, 15, 00, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(05, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(05, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Reassigning the dayDef variable afterwards leaves this entry untouched, because the
            // list already holds a reference to the first object.
            _employee.Calendar.CalendarDays.Add(dayDef);

            // Second definition for the following date. It is identical apart from the date parts
            // and DayDefinitionId 2997, and no event falls on that day.
            dayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 02, 03, 00, 00, 00),
                DayDefinitionId = 2997,
                Code = "kop",
                Name = "Kopia Dzień roboczy 7-15",
                ColorCode = -65281,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Variable,
                DayDefBegin = new DateTime(2015, 02, 03, 04, 00, 00),
                DayDefEnd = new DateTime(2015, 02, 03, 23, 00, 00),
                StartWork = new DateTime(2015, 02, 03, 07, 00, 00),
                EndWork = new DateTime(2015, 02, 03, 15, 00, 00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 00, 00),
                NightTimeBegin = new DateTime(2015, 02, 03, 22, 00, 00),
                NightTimeEnd = new DateTime(2015, 02, 03, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 02, 03, 00, 00, 00),
                BegEndWorkHour = new DateTime(2015, 02, 03, 04, 00, 00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = true,
                MoveEntryTime = TimeSpan.FromMinutes(10),
                MoveEntryAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Szatnia",
                    ShortName = "",
                    Color = -8355585,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Presence
                },
                MoveExit = true,
                MoveExitTime = TimeSpan.FromMinutes(10),
                MoveExitAttendancePeriod = new TaAttendancePeriod
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Szatnia",
                    ShortName = "",
                    Color = -8355585,
                    PeriodType = 0,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Presence
                },
                DelayAfterTime = new DateTime(2015, 02, 03, 07, 00, 00),
                EarlierExitBeforeTime = new DateTime(2015, 02, 03, 15, 00, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(05, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(05, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // The calendar now holds two definitions, in date order.
            _employee.Calendar.CalendarDays.Add(dayDef);


            // The catalogue must exist before SetupTest copies _attendancetypes into WorkPeriod.
            setupAttendanceTypes();


            // Three events for the first day, added in time order: entry, exit, then a break-type
            // event.
            _events = new List<TaEvent>();
            // Entry at 06:21 with EventCode 0, which equals PR's BeginEventCode. It comes 39
            // minutes before StartWork 07:00 and before DelayAfterTime, and the delay test expects
            // no delay.
            _events.Add(new TaEvent
            {
                EventID = 702,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2015, 02, 02, 06, 21, 00),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // Exit at 15:11 with EventCode 16, which equals PP's BeginEventCode. It is 11 minutes
            // past EndWork 15:00, and the earlier-exit and overtime tests both expect zero. From
            // entry to this exit is 8 h 50 min.
            _events.Add(new TaEvent
            {
                EventID = 703,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2015, 02, 02, 15, 11, 00),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // Event at 15:15 with EventCode 18, matching SN's BeginEventCode, four minutes after
            // the exit. The SN test expects it to add no SN time.
            _events.Add(new TaEvent
            {
                EventID = 704,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2015, 02, 02, 15, 15, 00),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 4,
                    EventCode = 18,
                    EventName = "Przerwa śniadaniowa",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });

            // Empty absence lists: no day or hourly absence is recorded for this employee.
            _absences = new List<TaAbsence>();
            _absenceHours = new List<TaAbsenceHourly>();
            // Empty holiday list. The Sunday-and-holiday test expects zero even though
            // SundayAndHolidayEnabled is true in both day definitions.
            _holidays = new List<TaHoliday>();
        }

        #endregion

        #region Public test methods

        /// <summary>
        /// Expects 20 minutes of US3, which equals MoveEntryTime plus MoveExitTime (10 + 10) from
        /// the day definition. Every test repeats the same steps: rebuild fields, build WorkPeriod,
        /// calculate, then read one result.
        /// </summary>
        [Test]
        public void TimePeriodUS3IsOK()
        {
            // Rebuilding in each test keeps results independent of test execution order, since
            // every object the calculation receives is newly created here.
            SetupEmployee();
            SetupTest();
            // Runs the calculation on WorkPeriod. The following query reads through
            // CalculationEngine.WorkHistory(), not from WorkPeriod, so it must come after this
            // call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("US3");
            Assert.AreEqual(new TimeSpan(0, 20, 0), act);
        }

        /// <summary>
        /// Expects 8:40 of PR. Together with the 20 minutes of US3, that gives the 9:00 asserted by
        /// the total-time test.
        /// </summary>
        [Test]
        public void TimePeriodPRIsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 40, 0), act);
        }

        /// <summary>
        /// Expects zero SN time, although the 15:15 event carries SN's BeginEventCode 18. That
        /// event comes after the 15:11 exit.
        /// </summary>
        [Test]
        public void TimePeriodSNIsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("SN");
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// Uses GetCalcTimePeriod and expects 8:00. This equals WorkHoursNorm and the span from
        /// StartWork 07:00 to EndWork 15:00.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), act);
        }

        /// <summary>
        /// Uses GetTimePeriod rather than GetCalcTimePeriod and expects 9:00, one hour more than
        /// the calculated work time. The 9:00 is PR 8:40 plus US3 0:20.
        /// </summary>
        [Test]
        public void BrandenMckayIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 0, 0), act);
        }

        /// <summary>
        /// Expects 8:00 of calculated PR time, while TimePeriodPRIsOK expects 8:40 for the same
        /// code. The GetAttendanceSumTimePeriod and GetAttendanceSumCalcTimePeriod queries
        /// therefore return different figures here.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), act);
        }

        /* Noc 22:00 - 06:00 -brak obecności                                                  -> 00:00  */
        [Test]
        public void BrandenMckayIsNightTimeOK()
        {
            // The events run from 06:21 to 15:15, wholly outside the 22:00–06:00 night window set
            // in the day definition.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// Expects zero overall overtime despite the exit 11 minutes after EndWork. Overtimes in
        /// the day definition is an empty list.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// N1 is expected to be zero, like N2 to N5 in the tests that follow.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// Same check for N2, also expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// Same check for N3, expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// Same check for N4, expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// N5 is the only overtime type with ToWorkTime false, and it is still expected to be zero.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// SundayAndHolidayEnabled is true with start and end times of 05:00. However, the holiday
        /// list is empty and the event day has WorkDayType WorkDay, and the expected total is zero.
        /// </summary>
        [Test]
        public void BrandenMckayIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// The entry at 06:21 precedes DelayAfterTime 07:00, and zero delay is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }

        /// <summary>
        /// The exit at 15:11 follows EarlierExitBeforeTime 15:00, and zero earlier exits are
        /// expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var act = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), act);
        }



        #endregion
    }
}
