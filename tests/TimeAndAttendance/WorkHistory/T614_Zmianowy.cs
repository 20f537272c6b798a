/*
 * Builds one employee on a three-shift calendar, a catalogue of attendance and absence types, and
 * a run of clock events over two consecutive days, then checks the time totals reported for them.
 * SetupEmployee fills the employee, the calendar day, the events, the absences and the holidays,
 * and calls setupAttendanceTypes. SetupTest then copies those fields into a new WorkPeriod, so the
 * two must run in that order. Each test rebuilds this state, runs CalculateWorkResults on
 * WorkPeriod and reads one figure from WorkHistory(). Every asserted value can be traced to one
 * night stay, from a 21:50 entry on the first day to a 7:42 exit on the second.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Test fixture whose tests share mutable fields. Every test reassigns them through
    /// SetupEmployee and SetupTest before it calculates, so no test relies on the state another one
    /// leaves behind.
    /// </summary>
    [TestFixture]
    public class T614_Zmianowy: TestBase
    {
        /// <summary>
        /// The single employee referenced by the calendar, by the work period and by every event
        /// built in SetupEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the checked range, at midnight of the first day. SetupTest moves it one day
        /// earlier before handing it on.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the checked range, at midnight of the second day. SetupTest moves it one day
        /// later before handing it on.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left empty by SetupEmployee, which matches the zero Sunday-and-holiday total asserted
        /// below.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The clock events, in list order rather than time order. Two of them are flagged
        /// IsDeleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so every figure comes from the events and the calendar day alone.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue filled by setupAttendanceTypes. The event codes 0 and 16 used by the events
        /// equal the BeginEventCode values of PR and PP.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input for CalculateWorkResults. It stays null until SetupTest first runs and is replaced
        /// on each later call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Wraps the fields into a fresh work period. It only assigns references, so SetupEmployee
        /// must run first, or the employee and the lists would still be null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // With the range above, FromDateTime becomes midnight of the day before the first day
            // and ToDateTime midnight of the day after the second, a three-day window around the
            // two-day stay.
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
        /// Runs the same two setup steps that each test runs, in the required order. None of the
        /// tests in this fixture calls it.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills the catalogue with attendance-kind and absence-kind types. Attendance entries
        /// carry a BeginEventId and a BeginEventCode, while absence entries use -1 for both. The
        /// overtime entries N1 to N5 carry AdditionalsType.Overtime1, the absences carry
        /// AdditionalsType.Absence, and the rest carry Undefined.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is made on each call, so running setup again replaces the catalogue
            // instead of adding duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            
            // PR counts toward work time, and its BeginEventCode 0 equals the code of the entry
            // events. The PR test expects 8:00.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // PP has BeginEventCode 16, the code of every exit event, and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // Counts toward work time and is not flagged as a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // Flagged as a break, yet ToWorkTime stays true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Undefined
            });
            // A break with ToWorkTime false, unlike SN above, which is a break that still counts
            // toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Undefined
            });
            // From this entry on, BeginEventId no longer follows AttendanceTypeId: id 6 uses event
            // id 11.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // Counts toward work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // BeginEventCode 150 lies outside the 16–26 range used by the other built-in
            // attendance codes.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // US1 to US5 use consecutive BeginEventId values 13 to 17 and BeginEventCode values
            // 101 to 105.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // The only one of US1 to US5 flagged IsBreak, and it still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Undefined
            });
            // Same settings as US1 apart from id, code and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // Same settings as US1 apart from id, code and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // Not flagged as a break and counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // The list is not sorted by AttendanceTypeId: ids 31 and 32 come before 26 to 30, and
            // 33 comes last.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // Counts toward work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Undefined
            });
            // N1 is the type named by the calendar day's overtime interval. The tests expect all
            // 1:30 of overtime under it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime1
            });
            // N2 to N5 share AdditionalsType.Overtime1 with N1. The tests expect zero under each
            // of them.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime1
            });
            // Same settings as N2 apart from id, codes and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime1
            });
            // Same settings as N2 apart from id, codes and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime1
            });
            // Same settings as N2 apart from id, codes and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Attendance,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime1
            });
            // First absence-kind entry, and one of only two absences with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Absence kind with ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Absence kind with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // One of the absences with Holiday set to true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Absence kind with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true and ToWorkTime true, the same as most of the other leave entries that
            // follow.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true, but ToWorkTime false. Besides NN, it is the only absence that does not
            // count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
            // Id 33 is appended last. Holiday is false, while ToWorkTime is true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            });
        }

        /// <summary>
        /// Assigns every field that SetupTest reads: the range, the employee with a one-day
        /// calendar, the type catalogue, six events and the empty absence and holiday lists.
        /// </summary>
        private void SetupEmployee()
        {
            // Midnight at the start of the first day.
            _fromDateTime = new DateTime(2015,1,27,0,0,0);
            // Midnight one day later, so the unwidened range spans exactly 24 hours.
            _toDateTime = new DateTime(2015,1,28,0,0,0);
            // Employment starts before the checked range, and DismissDate is DateTime.MinValue.
            // The calendar starts with an empty day list, which is filled below.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Testowy",
                FirstName = "Marek",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015,1,1,11,18,17),
                DismissDate = DateTime.MinValue
            };

            // Only the first day gets a calendar definition, and the stay ends on the second day.
            // With three shifts, the first starting at 6:00 and an 8-hour norm, the shifts span
            // 6:00–14:00, 14:00–22:00 and 22:00–6:00. The night window ends before it begins, so
            // it wraps past midnight and covers 8 hours. Both ends use 30-minute precision with a
            // 5-minute margin. Time-of-day fields sit on a fixed base day, and StartWork to
            // EndWork spans a full 24 hours.
            var tmpCalendarDay = new TaCalendarWorkDayDef
                                     {
WorkDayDate = new DateTime(2015,1,27,0,0,0),
DayDefinitionId = 2868,
Code = "DR1",
Name = "Dzień roboczy 3 zmiany",
ColorCode = -7876870,
WorkDayType = TaWorkDayType.DW,
WorkingTimeType = TaWorkingTimeType.Shifts,
DayDefBegin = DateTime.MinValue,
DayDefEnd = DateTime.MinValue,
StartWork = new DateTime(2000,1,1,0,0,0),
EndWork = new DateTime(2000,1,2,0,0,0),
TimeForExit = 0,
LaterExitTime = DateTime.MinValue,
EarlierEntryTime = DateTime.MinValue,
OvertimeCalcType = 1,
WorkHoursNorm = new TimeSpan(8,0,0),
NightTimeBegin = new DateTime(2000,1,1,22,0,0),
NightTimeEnd = new DateTime(2000,1,1,6,0,0),
NumberOfShifts = 3,
BegFirstShiftDate = new DateTime(2015,1,27,6,0,0),
BegEndWorkHour = new DateTime(2000,1,1,0,0,0),
BeginWorkPrecisionEnabled = true,
EndWorkPrecisionEnabled = true,
BeginWorkPrecision = 30,
EndWorkPrecision = 30,
BeginWorkMargin = 5,
EndWorkMargin = 5,
DelayAfterTime = DateTime.MinValue,
EarlierExitBeforeTime = DateTime.MinValue,
SundayAndHolidayStartTime = new TimeSpan(6,0,0),
Breaks = new List<TaAttendanceInterval>(),
Overtimes = new List<TaAttendanceInterval>(), 

Shifts = new List<TaManualShift>(),
ListNormativeMinConstraints = new List<TaConstraint>(),
ListNormativeMaxConstraints = new List<TaConstraint>()
};
            // A zero-length overtime interval, beginning and ending at 8:00, tied to a copy of N1.
            // This copy leaves BeginEventCode and IsBreak unset, unlike the catalogue entry.
            tmpCalendarDay.Overtimes.Add(new TaAttendanceInterval{
AttType = TaIntervalType.Overtime,
BeginInterval = new DateTime(2015,1,27,8,0,0),
EndInterval = new DateTime(2015,1,27,8,0,0),
AttendanceType = new TaAttendancePeriod {
AttendanceTypeId = 26,
Code = "N1",
Name = "Nadgodziny 50%",
ShortName = "",
Color = -657931,
PeriodType = TaAttendancePeriodType.Attendance,
BeginEventId = 6,
PredefinedCode = "N1",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false
},
Trim = false});
            // Attaches the day to the employee's calendar, which is the only path by which the
            // engine input sees the shift settings.
            _employee.Calendar.CalendarDays.Add(tmpCalendarDay);
// Filling the catalogue here means one SetupEmployee call leaves every input in place for
// SetupTest.
setupAttendanceTypes();
            // A fresh list on each call, so repeated setup does not pile up events.
            _events = new List<TaEvent>();
// Exit at 7:21 on the first day, before the night stay. No entry comes earlier in the list.
_events.Add(new TaEvent{
EventID = 546,
AnEmployee = _employee,
EventController = new TaControlPoint
{
    ControlPointId = 0,
    ControlPointTaid = "4",
    Address = 4,
    Name = "Wyjście Produkcja",
    IsActive = false,
    AttypeId = 0,
    IpAddress = "",
    IpPort = 0
},
EventDate = new DateTime(2015,1,27,7,21,10),
IsDeleted = false,
TaType = new TaEventType
{
    EventTypeId = 2,
    EventCode = 16,
    EventName = "Wyjście"
}});
// Entry at 21:50 on the first day, 10 minutes before the 22:00 shift start. The asserted total of
// 9:52 is exactly the span from here to the 7:42 exit.
_events.Add(new TaEvent{
EventID = 562,
AnEmployee = _employee,
EventController = new TaControlPoint
{
    ControlPointId = 0,
    ControlPointTaid = "3",
    Address = 3,
    Name = "Wejście Produkcja",
    IsActive = false,
    AttypeId = 0,
    IpAddress = "",
    IpPort = 0
},
EventDate = new DateTime(2015,1,27,21,50,10),
IsDeleted = false,
TaType = new TaEventType
{
    EventTypeId = 1,
    EventCode = 0,
    EventName = "Wejście"
}});
// A second entry at 5:41 on the second day, with no exit between it and the 21:50 entry. The
// asserted totals still run from 21:50, so this entry starts no separate stretch of its own.
_events.Add(new TaEvent{
EventID = 564,
AnEmployee = _employee,
EventController = new TaControlPoint
{
    ControlPointId = 0,
    ControlPointTaid = "3",
    Address = 3,
    Name = "Wejście Produkcja",
    IsActive = false,
    AttypeId = 0,
    IpAddress = "",
    IpPort = 0
},
EventDate = new DateTime(2015,1,28,5,41,20),
IsDeleted = false,
TaType = new TaEventType
{
    EventTypeId = 1,
    EventCode = 0,
    EventName = "Wejście"
}});
// Exit at 6:23 flagged IsDeleted. The asserted 9:52 runs past it to 7:42.
_events.Add(new TaEvent{
EventID = 571,
AnEmployee = _employee,
EventController = new TaControlPoint
{
    ControlPointId = 0,
    ControlPointTaid = "4",
    Address = 4,
    Name = "Wyjście Produkcja",
    IsActive = false,
    AttypeId = 0,
    IpAddress = "",
    IpPort = 0
},
EventDate = new DateTime(2015,1,28,6,23,0),
IsDeleted = true,
TaType = new TaEventType
{
    EventTypeId = 2,
    EventCode = 16,
    EventName = "Wyjście"
}});
// Exit at 14:01, also flagged deleted. Ending the stay here would give far more than the asserted
// 9:52.
_events.Add(new TaEvent{
EventID = 582,
AnEmployee = _employee,
EventController = new TaControlPoint
{
    ControlPointId = 0,
    ControlPointTaid = "4",
    Address = 4,
    Name = "Wyjście Produkcja",
    IsActive = false,
    AttypeId = 0,
    IpAddress = "",
    IpPort = 0
},
EventDate = new DateTime(2015,1,28,14,1,20),
IsDeleted = true,
TaType = new TaEventType
{
    EventTypeId = 2,
    EventCode = 16,
    EventName = "Wyjście"
}});
// Exit at 7:42 through a different control point, address 2 instead of 4, and not deleted. It is
// listed after the 14:01 event although it is earlier in time.
_events.Add(new TaEvent{
EventID = 688,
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
EventDate = new DateTime(2015,1,28,7,42,0),
IsDeleted = false,
TaType = new TaEventType
{
    EventTypeId = 2,
    EventCode = 16,
    EventName = "Wyjście"
}});
            // No absences and no holidays, so neither can shorten or relabel the stay.
            _absences = new List<TaAbsence>();
_holidays = new List<TaHoliday>();
        }
        /// <summary>
        /// Counted work time of 9:30. This equals the stay with the entry moved to the 22:00
        /// half-hour boundary and the exit to the 7:30 one: 2:00 before midnight plus 7:30 after.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // Each test rebuilds the inputs in this order before calculating. Results are read
            // from WorkHistory() only after CalculateWorkResults has run.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 30, 0), calcTime);
        }
        /// <summary>
        /// Raw presence of 9:52, from 21:50 to 7:42 without any rounding: 2:10 before midnight plus
        /// 7:42 after.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 52, 0), calcTime);
        }
        /// <summary>
        /// PR time of 8:00 equals WorkHoursNorm. The remaining 1:30 of the counted 9:30 is checked
        /// as overtime below.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTime);
        }
        /// <summary>
        /// Night time of 8:00 is the whole 22:00–6:00 window, which lies entirely inside the
        /// counted 22:00–7:30 stay.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(8, 0, 0), calcTime);
        }
        /// <summary>
        /// Total overtime of 1:30 is the counted 9:30 minus the 8:00 norm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(1, 30, 0), calcTime);
        }
        /// <summary>
        /// All 1:30 of overtime is expected under N1, the type named by the calendar day's overtime
        /// interval.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(1, 30, 0), calcTime);
        }

        /// <summary>
        /// No overtime is expected under N2.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        /// <summary>
        /// No overtime is expected under N3.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }


        /// <summary>
        /// No overtime is expected under N4.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// No overtime is expected under N5.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Zero, consistent with the empty holiday list.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Zero delays: the 21:50 entry comes before the 22:00 shift start.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }

        /// <summary>
        /// Zero early exits: the 7:42 exit comes after the 6:00 end of the night shift.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan calcTime = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
        }
    }
}
