/*
 * Builds one employee's attendance scenario and checks one result per test. The employee's only
 * calendar day is 27 January 2015, a three-shift working day. SetupEmployee fills the private
 * fields with the employee and calendar, the attendance-type catalogue, six clock events, and
 * empty absence and holiday lists. SetupTest then wraps those same references in a TaWorkPeriod.
 * Each test makes both calls itself, passes WorkPeriod to CalculationEngine.CalculateWorkResults
 * and reads one total back through WorkHistory(). The expected totals fit together: 8 h of PR plus
 * 1 h 52 min of N1 overtime gives the 9 h 52 min work and total time.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test rebuilds all of its input objects by calling SetupEmployee and SetupTest, so no
    /// test reuses the employee, lists or period built by another. The private fields only carry
    /// data from SetupEmployee to SetupTest within one run.
    /// </summary>
    [TestFixture]
    public class T616_Zmianowy : TestBase
    {
        #region PRY - Praca

        #region PRY variables

        /// <summary>
        /// The work period and every event's AnEmployee refer to this same instance, so a change
        /// made to it shows up in both places.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the unpadded range, 27 Jan 2015 00:00. SetupTest moves it back one day, so the
        /// period given to the engine starts at 26 Jan 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the unpadded range, 28 Jan 2015 00:00. SetupTest widens it to 29 Jan 00:00.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so the period has no holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events, stored in list order rather than time order; SetupEmployee builds them.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so no absence is recorded for the period.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types. The tests read their results by its Code values, such as
        /// PR and N1.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Built by SetupTest and passed to CalculateWorkResults by every test. The object
        /// initializer assigns the list fields directly, so the period refers to the same list
        /// objects rather than copies.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
     
        #endregion

        #region PRY tests

        /// <summary>
        /// Must run after SetupEmployee, because it only reads the fields. Called first, it would
        /// build a period with a null employee, null lists and dates of DateTime.MinValue plus or
        /// minus a day. Calling it again replaces WorkPeriod with a new object built from the
        /// current field values.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period is padded by one day at each end. With the fields at 27 Jan and 28 Jan it
            // spans 26 Jan 00:00 to 29 Jan 00:00, three whole days, which contains every listed
            // event on the 27th and the 28th.
            WorkPeriod = new TaWorkPeriod
                             {
                                 Employee = _employee,
                                 FromDateTime = _fromDateTime.AddDays(-1),
                                 ToDateTime = _toDateTime.AddDays(1),
                                 Holidays = _holidays,
                                 EventsList = _events,
                                 Absences=_absences,
                                 AttendanceTypes=_attendancetypes
                             };
           
        }

        /// <summary>
        /// Runs the two setup steps in their required order. The tests repeat these two calls
        /// inline instead of calling this method. It carries no NUnit attribute, so NUnit does not
        /// invoke it on its own.
        /// </summary>
        public void InitializaData(  )
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Assigns a new list on each call, so repeated setup never piles up duplicate rows.
        /// Standard types name the event that opens them through BeginEventId and BeginEventCode,
        /// while daily absences use -1 for both. ToWorkTime, IsBreak and Holiday are the flags that
        /// set otherwise similar rows apart.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has ToWorkTime true and BeginEventCode 0, the same EventCode as the entry events
            // built in SetupEmployee. Its summed time is asserted to be 8 h.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // PP has BeginEventCode 16, which is the EventCode of the exit events, and ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // SN and PO are both marked IsBreak, but SN counts toward work time and PO does not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // US2 is the third row marked IsBreak, and it counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // Ids do not follow list order. 31 and 32 come here, before the overtime rows 26 to
            // 30; 14 to 25 follow those, and 33 comes last. The position of a row in the list
            // therefore never equals its id.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // N1 to N5 are the overtime rows, all with AttendanceType NadgodzinyPłatne and
            // ToWorkTime true. Only N1 is expected to receive time, 1 h 52 min; N2 to N5 are
            // asserted to be zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NadgodzinyPłatne });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NadgodzinyPłatne });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NadgodzinyPłatne });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NadgodzinyPłatne });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NadgodzinyPłatne });

            // From here on the rows are DailyAbsence types with no opening event (-1). _absences
            // stays empty, so none of them is attached to the period.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.DailyAbsence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Nieobecność });
        }

        /// <summary>
        /// Rebuilds every input of the scenario: the dates, the employee with one calendar day, the
        /// attendance catalogue, the events, and the empty absence and holiday lists. It must run
        /// before SetupTest, which only copies these fields.
        /// </summary>
        private void SetupEmployee()
        {
            // The unpadded range is 27 Jan 00:00 to 28 Jan 00:00. Events on the 28th fall inside
            // the period bounds only because SetupTest adds a day at each end.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // EmploymentDate (1 Jan 2015) comes before the examined days, and DismissDate stays at
            // MinValue. The calendar starts with an empty day list, and the single day built below
            // is added to it.
            _employee = new TaEmployee
                            {
                                // ID pracownika 
                                EmployeeId = 3,
                                // Symbol pracownika z systemu zewnętrznego
                                EmployeeTaid = "004",
                                //Nazwisko pracownika
                                LastName = "Testowy",
                                FirstName = "Jan",
                                // Kalendarz 
                                Calendar = new TaCalendar
                                               {
                                                   CalendarId = 0,
                                                   CalendarName = "Kalendarz_001",
                                                   CalendarYear = 2015,
                                   CalendarDays = new List<TaCalendarWorkDayDef>()
                                               },
                                //Grupa pracownika      
                                Groupid = 3,
                                //Data zatrudnienia:
                                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),

                                //Informacja wypelniana jak pracownik jest juz zwolniony     
                                DismissDate = DateTime.MinValue,
                            };
            // The only calendar day: 27 Jan 2015, a WorkingDay of type Zmianowy with 3 shifts and
            // an 8 h norm, whose first shift begins 27 Jan 06:00. Time-of-day fields sit on the
            // anchor date 1 Jan 2000. StartWork to EndWork runs from midnight to the next
            // midnight, 24 h. NightTimeEnd (06:00) is earlier than NightTimeBegin (22:00) on the
            // same date; taken across midnight, that window is 8 h. Three 8 h shifts from 06:00
            // fill the 24 h: 06–14, 14–22 and 22–06.
            var calDay1 = new TaCalendarWorkDayDef
                              {
                                  WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                                  DayDefinitionId = 2868,
                                  Code = "DR1",
                                  /* Kopia :Code */
                                  Name = "Dzień roboczy 3 zmiany",
                                  /* Kopia :Name */
                                  ColorCode = -7876870,
                                  /* Kopia :ColorCode */
                                  WorkDayType = TaWorkDayType.WorkingDay,
                                  /* Kopia :WorkDayType */
                                  WorkingTimeType = TaWorkingTimeType.Zmianowy,
                                  /* Kopia :WorkingTimeType */
                                  DayDefBegin = DateTime.MinValue,
                                  /* Kopia :DayBegin */
                                  DayDefEnd = DateTime.MinValue,
                                  /* Kopia :DayEnd */
                                  StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                                  /* Kopia :StartWork */
                                  EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                                  /* Kopia :EndWork */
                                  TimeForExit = 0,
                                  /* Kopia :TimeForExit */
                                  LaterExitTime = DateTime.MinValue,
                                  /* Kopia :LaterExitTime */
                                  EarlierEntryTime = DateTime.MinValue,
                                  /* Kopia :EarlierEntryTime */
                                  OvertimeCalcType = 1,
                                  /* Kopia :Nadgodziny */
                                  WorkHoursNorm = new TimeSpan(8, 0, 0),
                                  /* Kopia :WorkHoursNorm */
                                  NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                                  /* Kopia :NightTimeBegin */
                                  NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                                  /* Kopia :NightTimeEnd */
                                  NumberOfShifts = 3,
                                  /* Kopia :NumberOfShifts */
                                  BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                                  /* Kopia :BegFirstShiftDate */
                                  BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                                  /* Kopia :BegEndWorkHour */
                                  BeginWorkPrecisionEnabled = false,
                                  /* Kopia :BeginWorkPrecisionEnabled */
                                  EndWorkPrecisionEnabled = false,
                                  /* Kopia :EndWorkPrecisionEnabled */
                                  BeginWorkPrecision = 30,
                                  /* Kopia :BeginWorkPrecision */
                                  EndWorkPrecision = 30,
                                  /* Kopia :EndWorkPrecision */
                                  BeginWorkMargin = 5,
                                  /* Kopia :BeginWorkMargin */
                                  EndWorkMargin = 5,
                                  /* Kopia :EndWorkMargin */
                                  DelayAfterTime = DateTime.MinValue,
                                  /* Kopia :DelayAfterTime */
                                  EarlierExitBeforeTime = DateTime.MinValue,
                                  /* Kopia :EarlierExitBeforeTime */
                                  SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                                  /* Kopia :SundayAndHolidayStartTime */
                                  Breaks = new List<TaAttendanceInterval>(),
                                  Overtimes = new List<TaAttendanceInterval>(),
                                  ListNormativeMinConstraints = new List<TaConstraint>(),
                                  ListNormativeMaxConstraints = new List<TaConstraint>(),
                                  Shifts = new List<TaManualShift>()
                              };

            // Zero-length overtime interval: it begins and ends at 27 Jan 08:00, so it spans no
            // time, and the N5 total is asserted to be zero. This inline N5 copy has ToWorkTime
            // false, where the catalogue's N5 row has true. Like the N1 copy below, it sets no
            // BeginEventCode, IsBreak or AttendanceType.
            calDay1.Overtimes.Add(
                    new TaAttendanceInterval
                        {
                            AttType = TaIntervalType.AllowedTime,
                            BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                            EndInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                            AttendanceType = new TaAttendancePeriod {AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 10, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false},
                            Trim=false
                        }
                );
            // Allowed N1 overtime window from 27 Jan 08:00 to 09:00, which spans 1 h. The expected
            // N1 total is 1 h 52 min.
            calDay1.Overtimes.Add(
                    new TaAttendanceInterval
                        {
                            AttType = TaIntervalType.AllowedTime,
                            BeginInterval = new DateTime(2015, 1, 27, 8, 0, 0),
                            EndInterval = new DateTime(2015, 1, 27, 9, 0, 0),
                            AttendanceType = new TaAttendancePeriod {AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.StandardAttendanceType, BeginEventId = 6, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false},
                            Trim = false
                        }
                );
            // After this the calendar holds exactly one day. The 26th, 28th and 29th of January,
            // also inside the padded period, have no calendar entry.
            _employee.Calendar.CalendarDays.Add(calDay1);
            // Fills _attendancetypes. It does not touch the calendar or employee, so its place in
            // this method only matters in that it must come before SetupTest.
            setupAttendanceTypes();

            // Six events, in list order rather than time order: exit 27 Jan 07:21:10; entry 27 Jan
            // 21:50:10; entry 28 Jan 05:41:20; exit 28 Jan 06:23:00 marked IsDeleted; exit 28 Jan
            // 14:01:20; and last, an exit at 28 Jan 07:42:00 from a different control point.
            // Entries use EventCode 0 and exits EventCode 16. From the 21:50:10 entry to the
            // 07:42:00 exit is 9 h 51 min 50 s, 10 s short of the expected 9 h 52 min work time.
            _events = new List<TaEvent>{
                           new TaEvent{
                               // The first event is an exit at 07:21:10 on the 27th, with no entry
                               // before it in time. Only the 06:23:00 exit on the 28th has
                               // IsDeleted true; every other event has false.
                               EventID = 546, 
                               AnEmployee=_employee,
                               EventController= new TaControlPoint{ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                               EventDate = new DateTime(2015,01,27,7,21,10),
                               IsDeleted = false,
                               TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
            },
            new TaEvent{
                               EventID = 562, 
                               AnEmployee=_employee,
                               EventController= new TaControlPoint{ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                               EventDate = new DateTime(2015,01,27,21,50,10),
                               IsDeleted = false ,
                               TaType = new TaEventType{EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
            },
            new TaEvent{
                               EventID = 564, 
                               AnEmployee=_employee,
                               EventController= new TaControlPoint{ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                               EventDate = new DateTime(2015,01,28,05,41,20),
                               IsDeleted = false ,
                               TaType = new TaEventType{EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
            },
            new TaEvent{
                               EventID = 571, 
                               AnEmployee=_employee,
                               EventController= new TaControlPoint{ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                               EventDate = new DateTime(2015,01,28,06,23,00),
                               IsDeleted = true ,
                               TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
            },
            new TaEvent{
                               EventID = 582, 
                               AnEmployee=_employee,
                               EventController= new TaControlPoint{ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Produkcja", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                               EventDate = new DateTime(2015,01,28,14,1,20),
                               IsDeleted = false ,
                               TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
            },
            new TaEvent{
                               EventID = 688, 
                               AnEmployee=_employee,
                               EventController= new TaControlPoint{ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
                               EventDate = new DateTime(2015,01,28,7,42,0),
                               IsDeleted = false ,
                               TaType = new TaEventType{EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
            }

                      };

            // Empty, so no absence rows go with the period.
            _absences = new List<TaAbsence>();

            // Empty. 27 and 28 Jan 2015 are a Tuesday and a Wednesday, so the examined days hold
            // neither a holiday nor a Sunday.
            _holidays = new List<TaHoliday>();
        }

        #endregion

        /// <summary>
        /// GetCalcTimePeriod is expected to give 9 h 52 min. That equals the 8 h PR total plus the
        /// 1 h 52 min of N1 overtime asserted in the tests below.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Order matters here: SetupEmployee fills the fields that SetupTest then puts into
            // WorkPeriod.
            SetupEmployee();
            SetupTest();
            // Nothing this call returns is used; the figure under test is read afterwards through
            // WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 52, 0), calcWorkTime);
        }

        /// <summary>
        /// GetTimePeriod is checked against the same 9 h 52 min as GetCalcTimePeriod, so in this
        /// scenario the two getters are expected to agree.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcTotalWorkTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 52, 0), calcTotalWorkTime);
        }

        /// <summary>
        /// Checks only the PR share, 8 h, which equals the day's WorkHoursNorm. The other 1 h 52
        /// min of the 9 h 52 min is expected under N1.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Looked up by the catalogue Code "PR", not by the numeric AttendanceTypeId.
            TimeSpan calcWorkTimeAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcWorkTimeAttendance);
        }

        /// <summary>
        /// The expected 8 h equals the whole 22:00–06:00 night window. That window lies entirely
        /// within the span from the 21:50:10 entry to the 07:42:00 exit.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcNightTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcNightTime);
        }

        /// <summary>
        /// GetOvertimesSum is expected to be 1 h 52 min. That equals the N1 figure alone, which
        /// agrees with N2 to N5 being asserted as zero. It is also 9 h 52 min minus the 8 h norm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcOvertime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(1, 52, 0), calcOvertime);
        }

        /// <summary>
        /// N1 is one of the two types with an allowed overtime interval on the calendar day, and it
        /// is expected to carry all of the overtime.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // 1 h 52 min is 52 min longer than the one-hour N1 interval configured on the calendar
            // day.
            TimeSpan calcOvertimeN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(1, 52, 0), calcOvertimeN1);
        }

        /// <summary>
        /// N2 has no overtime interval on the calendar day and is expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcOvertimeN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcOvertimeN2);
        }

        /// <summary>
        /// N3, like N2 and N4, has no overtime interval on the calendar day; each is checked for
        /// zero in its own test.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcOvertimeN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcOvertimeN3);
        }

        /// <summary>
        /// N4 is also expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcOvertimeN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcOvertimeN4);
        }

        /// <summary>
        /// N5 does have an overtime interval, but it is zero-length at 08:00, and its total is
        /// expected to be zero.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcOvertimeN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcOvertimeN5);
        }

        /// <summary>
        /// Zero is expected. Both examined days are weekdays, and _holidays is empty.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcSunAndHoliday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcSunAndHoliday);
        }

        /// <summary>
        /// No delay is expected. The calendar day leaves DelayAfterTime at MinValue, sets a
        /// 5-minute BeginWorkMargin and has BeginWorkPrecisionEnabled false.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcDelays = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcDelays);
        }

        /// <summary>
        /// No earlier exit is expected. The calendar day leaves EarlierExitBeforeTime at MinValue,
        /// sets a 5-minute EndWorkMargin and has EndWorkPrecisionEnabled false.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcEarlierEntryTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcEarlierEntryTime);
        }

        #endregion
    }
}
