/*
 * Builds one employee's timekeeping scenario in memory and checks the totals that
 * CalculationEngine produces from it. The scenario has one calendar day, 2013-01-04, with a
 * 7:00–15:00 schedule and two overtime windows, four entry and exit events spread over 3 and 4
 * January, and no absences or holidays. Each test first rebuilds the inputs with SetupEmployee and
 * then wraps them in a TaWorkPeriod with SetupTest; that order is required because SetupTest reads
 * the fields SetupEmployee fills. The engine runs through CalculateWorkResults, and its results
 * are read through WorkHistory(). Every expected value follows from the 4 January pair of events:
 * 29 minutes in the N4 window, 8 hours of PR and 51 minutes in the N2 window, 9:20 in all.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The fixture's fields hold the scenario inputs. SetupEmployee creates new lists and objects
    /// on every call, so each test works on its own fresh data rather than on data left behind by
    /// an earlier test.
    /// </summary>
    [TestFixture]
    public class T012_Staly:TestBase
    {
        /// <summary>
        /// The one employee in the scenario. Every event refers back to this instance through
        /// AnEmployee, and its Calendar holds the only day definition the engine receives.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to 2013-01-04 midnight. SetupTest moves the start back by one day, so the period
        /// handed to the engine begins at 2013-01-03 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so the scenario covers a single calendar date. SetupTest moves
        /// the end forward by one day, so the period ends at 2013-01-05 00:00.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, so no date is marked as a holiday. This matches
        /// GetSunAndHolidays expecting zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Four badge events in time order. Entry events carry EventCode 0 and exit events carry
        /// EventCode 16.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so none of the absence-type entries in the catalogue are used in this
        /// scenario.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types. The assertions look results up by the Code values PR and
        /// N1 to N5 from this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input handed to CalculateWorkResults. SetupTest replaces it with a new instance on
        /// each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        public T012_Staly()
        {
        }

        /// <summary>
        /// Must run after SetupEmployee. Before that, _employee and the lists are null and both
        /// dates are DateTime.MinValue, and calling AddDays(-1) on MinValue throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The period runs from 2013-01-03 00:00 to 2013-01-05 00:00, so both 3 January events
            // fall inside it even though the calendar has no day for 3 January. The fields' list
            // references are assigned directly, so WorkPeriod shares the same list instances with
            // the fixture.
            WorkPeriod = new TaWorkPeriod
                             {
                                Employee = _employee,
                                FromDateTime = _fromDateTime.AddDays(-1),
                                ToDateTime = _toDateTime.AddDays(1),
                                Holidays = _holidays,
                                EventsList = _events,
                                Absences = _absences,
                                AttendanceTypes = this._attendancetypes
                             };
        }

        /// <summary>
        /// Runs the two setup steps in the required order: the employee, calendar, events and
        /// catalogue first, then the work period built from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces _attendancetypes with a new list of 33 entries. The list is not ordered by
        /// AttendanceTypeId: ids 31 and 32 come before 26 to 30, and 33 comes last.
        /// </summary>
        private void setupAttendanceTypes()
        {
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same value as the EventCode of the entry events. Its
            // expected total in this scenario is the 8 hours from 7:00 to 15:00.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            // PP has BeginEventCode 16, the same value as the EventCode of the exit events. PP has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            // SN, PO and US2 are the only entries with IsBreak true. Among these three, PO alone
            // has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -2252579, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Time });
            // N1 to N5 are the entries with AttendanceType Overtimes, using BeginEventCode 20 to
            // 24. Only N2 and N4 appear as overtime intervals on the calendar day, so N1, N3 and
            // N5 are expected to total zero.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613, PeriodType = TaAttendancePeriodType.NotAbsence, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // The absence-type entries all use -1 for BeginEventId and BeginEventCode. No absences
            // are supplied, so these entries contribute nothing to the results checked here.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -1468806, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -3308225, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
        }

        /// <summary>
        /// Resets every input the work period needs: the dates, the employee with its single
        /// calendar day, the attendance catalogue, the events, and empty absence and holiday lists.
        /// Because it creates new instances each time, tests can call it repeatedly without
        /// carrying state over.
        /// </summary>
        private void SetupEmployee()
        {
            // Both dates are set to the same midnight, so the scenario covers only 4 January.
            // Widening the range to cover the surrounding days is done in SetupTest.
            _fromDateTime = new DateTime(2013, 1, 4, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 4, 0, 0, 0);

            // The calendar starts with an empty CalendarDays list, which is filled below with one
            // day. EmploymentDate and DismissDate are both set to DateTime.MinValue.
            _employee = new TaEmployee
                            {
                                EmployeeId = 1,
                                EmployeeTaid = "002",
                                LastName = "Kowalski",
                                FirstName = "Adam",
                                Calendar =
                                    new TaCalendar
                                        {
                                            CalendarId = 0,
                                            CalendarName = "Kalendarz_001",
                                            CalendarYear = 2013,
                                            CalendarDays = new List<TaCalendarWorkDayDef>()
                                        },
                                Groupid = 1,
                                EmploymentDate = DateTime.MinValue,
                                DismissDate = DateTime.MinValue
                            };

            // The day definition: work from 7:00 to 15:00 with an 8-hour norm, giving 8 hours of
            // PR. DayDefBegin 5:00 and DayDefEnd 17:00 on the real date line up with
            // EarlierEntryTime and LaterExitTime. Those two fields, StartWork, EndWork and the
            // night bounds carry their times on a 2000-01-01 date. The night window runs from
            // 22:00 to 6:00, crossing midnight.
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef
                                         {
		                                     DayDefinitionId = 2259,
		                                     WorkDayDate = new DateTime(2013, 1, 4, 0, 0, 0),
		                                     Code= "DR7",
		                                     Name ="Dzień roboczy 7-15",
		                                     ColorCode = -12490271,
		                                     WorkDayType = TaWorkDayType.NotAbsence,
		                                     WorkingTimeType= TaWorkingTimeType.Normal,
		                                     DayDefBegin = new DateTime(2013, 1, 4, 5, 0, 0),
		                                     DayDefEnd= new DateTime(2013, 1, 4, 17, 0, 0),
		                                     StartWork			= new DateTime(2000, 1, 1, 7, 0, 0),
		                                     EndWork			= new DateTime(2000, 1, 1, 15, 0, 0),
		                                     TimeForExit		= 0,
		                                     LaterExitTime		= new DateTime(2000, 1, 1, 17, 0, 0),
		                                     EarlierEntryTime	= new DateTime(2000, 1, 1, 5, 0, 0),
		                                     OvertimeCalcType	= 0,
		                                     WorkHoursNorm		= new TimeSpan(8,0,0),
		                                     NightTimeBegin 	= new DateTime(2000, 1, 1, 22, 0, 0),
		                                     NightTimeEnd		= new DateTime(2000, 1, 1, 6, 0, 0),
		                                     NumberOfShifts	= 0,
		                                     BegFirstShiftDate	= new DateTime(2013, 1, 4, 0, 0, 0),
		                                     BegEndWorkHour		= new DateTime(2000, 1, 1, 0, 0, 0),
		                                     BeginWorkPrecisionEnabled = false,
		                                     EndWorkPrecisionEnabled	= false,
		                                     BeginWorkPrecision= 30,
		                                     EndWorkPrecision	= 30,
		                                     BeginWorkMargin	= 5,
		                                     EndWorkMargin		= 3,
		                                     DelayAfterTime		= DateTime.MinValue,
		                                     EarlierExitBeforeTime= DateTime.MinValue,
		                                     SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
		                                     Breaks             = new List<TaAttendanceInterval>(),
		                                     Overtimes          = new List<TaAttendanceInterval>(),
                                             Shifts             = new List<TaManualShift>(),
		                                     ListNormativeMinConstraints = new List<TaConstraint>(),
		                                     ListNormativeMaxConstraints = new List<TaConstraint>()
                                         };

            // The N4 window is 5:00 to 7:00 before the shift. With the 4 January entry at 6:31,
            // the overlap is 6:31 to 7:00, which is 29 minutes and matches the N4 expectation.
            d.Overtimes.Add(new TaAttendanceInterval { 
                AttType = TaIntervalType.Normal,
                BeginInterval = new DateTime(2013,1,4,5,0,0),
                EndInterval = new DateTime(2013,1,4,7,0,0),
                AttendanceType = new TaAttendancePeriod {
                    AttendanceTypeId = 29,
                    Code = "N4",
                    Name = "Nadgodziny 4",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.NotAbsence,
                    BeginEventId = 9,
                    PredefinedCode = "N4",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // The N2 window is 15:00 to 17:00 after the shift. With the exit at 15:51:10, the
            // overlap is 51 minutes 10 seconds, while the N2 assertion expects 0:51 with no
            // seconds.
            d.Overtimes.Add(new TaAttendanceInterval { 
                AttType = TaIntervalType.Normal,
                BeginInterval = new DateTime(2013,1,4,15,0,0),
                EndInterval = new DateTime(2013,1,4,17,0,0),
                AttendanceType = new TaAttendancePeriod {
                    AttendanceTypeId = 27,
                    Code = "N2",
                    Name = "Nadgodziny 2",
                    ShortName = "",
                    Color = -332841,
                    PeriodType = TaAttendancePeriodType.NotAbsence,
                    BeginEventId = 7,
                    PredefinedCode = "N2",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });

            // This is the only day added to the calendar. The 3 January events therefore have no
            // day definition to be matched against.
            _employee.Calendar.CalendarDays.Add(d);

            // Called here so that _attendancetypes is filled before SetupTest copies it into the
            // work period.
            setupAttendanceTypes();
            

            // The events are listed in time order. The two on 3 January span 6:59:50 to 15:11:00,
            // but none of the expected values include that time.
            _events = new List<TaEvent>();
            // Entry on 3 January at 6:59:50 through control point 3, with EventCode 0.
            _events.Add(new TaEvent
                            {
                                EventID = 1, 
                                AnEmployee = _employee, 
                                EventController= new TaControlPoint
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
                                EventDate = new DateTime(2013, 1, 3, 6, 59, 50),
                                IsDeleted = false,
                                TaType = new TaEventType{
                                    EventTypeId = 1, 
                                    EventCode = 0, 
                                    EventName = "Wejście"
                                }

                            });
            // Exit on 3 January at 15:11:00 through control point 4, with EventCode 16.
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
                                EventDate = new DateTime(2013, 1, 3, 15, 11, 0),
                                IsDeleted = false,
                                TaType = new TaEventType
                                {
                                    EventTypeId = 2,
                                    EventCode = 16,
                                    EventName = "Wyjście"
                                }

                            });
            // Entry on 4 January at 6:31. This is before StartWork at 7:00, so no delay is
            // expected, and after NightTimeEnd at 6:00, so no night minutes are expected.
            _events.Add(new TaEvent
                            {
                                EventID = 3,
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
                                EventDate = new DateTime(2013, 1, 4, 6, 31, 0),
                                IsDeleted = false,
                                TaType = new TaEventType
                                {
                                    EventTypeId = 1,
                                    EventCode = 0,
                                    EventName = "Wejście"
                                }

                            });
            // Exit on 4 January at 15:51:10. This is after EndWork at 15:00, so no earlier exit is
            // expected, and before LaterExitTime at 17:00. The raw span from the 6:31 entry is
            // 9:20:10.
            _events.Add(new TaEvent
                            {
                                EventID = 4,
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
                                EventDate = new DateTime(2013, 1, 4, 15, 51, 10),
                                IsDeleted = false,
                                TaType = new TaEventType
                                {
                                    EventTypeId = 2,
                                    EventCode = 16,
                                    EventName = "Wyjście"
                                }
                            });

            // An empty list rather than null, so the work period always receives a collection.
            _absences = new List<TaAbsence>();

            // Empty as well, so holiday handling has no dates to act on.
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Worked total: 0:29 in N4 plus 8:00 of PR plus 0:51 in N2 gives 9:20. This equals the 4
        /// January pair alone, with its 10 seconds dropped.
        /// </summary>
        [Test]                                                      
        public void HerbertGerstner2013_01_04_2013_01_04IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // CalculateWorkResults must run before WorkHistory() is read, because the results are
            // read only after the calculation. Every test repeats both setup steps first, so none
            // depends on the order in which the tests run.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 20, 0), result);
        }

        /// <summary>
        /// GetTimePeriod is expected to give the same 9:20 as GetCalcTimePeriod for this data. The
        /// raw presence on 4 January is 9:20:10.
        /// </summary>
        [Test]                                                      
        public void HerbertGerstner2013_01_04_2013_01_04IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 20, 0), result);
        }

        /// <summary>
        /// PR covers the scheduled 7:00 to 15:00, which is 8:00 and equal to WorkHoursNorm. The
        /// minutes before and after the shift are counted in N4 and N2 instead.
        /// </summary>
        [Test]                                                      
        public void HerbertGerstner2013_01_04_2013_01_04IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 00, 0), result);
        }

        /// <summary>
        /// Presence on 4 January, from 6:31 to 15:51, lies entirely outside the 22:00 to 6:00 night
        /// window, so the expected night time is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 00, 0), result);
        }

        /// <summary>
        /// The sum of the two overtime windows' overlaps: 0:29 in N4 plus 0:51 in N2 gives 1:20.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(1, 20, 0), result);
        }

        /// <summary>
        /// The calendar day defines no N1 interval, so nothing can be counted in N1.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Presence from 15:00 to 15:51:10 falls inside the 15:00 to 17:00 N2 window. The expected
        /// value is 0:51.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 51, 0), result);
        }

        /// <summary>
        /// The calendar day defines no N3 interval, so the expected total is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Presence from 6:31 to 7:00 falls inside the 5:00 to 7:00 N4 window, giving 0:29.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 29, 0), result);
        }

        /// <summary>
        /// The calendar day defines no N5 interval, so the expected total is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 00, 0), result);
        }

        /// <summary>
        /// 2013-01-04 is a Friday and the holiday list is empty, so no Sunday or holiday time is
        /// expected, even though SundayAndHolidayStartTime is set.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


        /// <summary>
        /// The entry at 6:31 comes before StartWork at 7:00, so the expected delay is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


        /// <summary>
        /// The exit at 15:51:10 comes after EndWork at 15:00, so the expected earlier-exit total is
        /// zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_04_2013_01_04IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

    }
}
