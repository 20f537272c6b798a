/*
 * Builds a one-day scenario for one employee on a three-shift calendar and checks the totals the
 * calculation engine derives from it. SetupEmployee fills the shared private fields: the
 * 2015-05-23 calendar day with its shift, night, precision and overtime settings, 33 attendance
 * types, an entry event at 06:00:43, a WS-type event at 11:13:06, and empty absence and holiday
 * lists. SetupTest then packs those fields into the WorkPeriod handed to
 * CalculationEngine.CalculateWorkResults, so it has to run second. Each test repeats both steps,
 * runs the engine and reads one figure from WorkHistory(): 5 h 13 min for calculated, total,
 * overtime and N1 time, and zero for the others.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each [Test] method below builds its own data before running, so the tests do not depend on
    /// each other or on their run order.
    /// </summary>
    [TestFixture]
    public class T631_Zmianowy: TestBase
    {
        /// <summary>
        /// Input handed to the engine. SetupTest replaces it as a whole from the private fields, so
        /// it holds nothing usable until SetupEmployee and then SetupTest have both run.
        /// </summary>
        public TaWorkPeriod WorkPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Wraps the shared fields in a new TaWorkPeriod whose window reaches one day past each end
        /// of the test range. With both ends at 2015-05-23 00:00 it spans 2015-05-22 00:00 to
        /// 2015-05-24 00:00.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }


            // Must run after SetupEmployee: until then _fromDateTime is default(DateTime), which
            // is DateTime.MinValue, so AddDays(-1) throws ArgumentOutOfRangeException, and the
            // list fields are still null.
            WorkPeriod = new TaWorkPeriod()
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
        /// These fields are the state SetupEmployee writes and SetupTest reads. Each test rewrites
        /// all of them before using them.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Set to the same instant as _toDateTime, 2015-05-23 00:00, so the tested range is a
        /// single day. SetupTest widens it by one day on each side.
        /// </summary>
        private DateTime _fromDateTime;

        private DateTime _toDateTime;

        /// <summary>
        /// Left as an empty list, so the period carries no public holidays.
        /// </summary>
        private List<TaHoliday> _holidays;

        /// <summary>
        /// Holds the two punch events of the scenario, in time order.
        /// </summary>
        private List<TaEvent> _events;

        private List<TaAbsence> _absences;

        /// <summary>
        /// Filled by setupAttendanceTypes with 33 definitions. Ids 1 to 33 each appear once, though
        /// not in id order.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Runs the two setup steps in the order the tests need. It is public and has no [SetUp]
        /// attribute, so NUnit does not call it by itself; each test calls the two steps directly
        /// instead.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();

            SetupTest();

        }

        /// <summary>
        /// Work types (PR through N5) carry a BeginEventId and a BeginEventCode. Absence types (NN
        /// onward) set both to -1 and use AttendanceType AbsenceReason. In this scenario the entry
        /// event's type 1 and code 0 equal PR's pair, and the second event's type 3 and code 17
        /// equal WS's pair.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so repeated setup never piles up duplicate entries.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR's begin pair (1, 0) equals the entry event's type and code. Even so, one test
            // expects PR's attendance sum to be zero and the worked time to appear under N1.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // PP, PO and ZP are the only work types with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // WS matches the 11:13:06 event by type 3 and code 17, and it keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // SN, PO and US2 are the only entries with IsBreak true. Among them, PO alone has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });
            // From ZP onward, BeginEventId no longer equals AttendanceTypeId: here they are 11 and
            // 6.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // WSZ (BeginEventId 18, code 150) is listed before the US entries, even though those
            // use lower BeginEventIds.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // US1 to US5 use BeginEventIds 13 to 17 and BeginEventCodes 101 to 105, in step.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // PNP and P15 carry ids 31 and 32 but are added before the overtime types with ids 26
            // to 30.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Presence
            });
            // N1 to N5 are the only entries with AttendanceType OvertimeLocal. The tests expect 5
            // h 13 min under N1 and zero under N2 to N5.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertimeLocal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertimeLocal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertimeLocal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertimeLocal
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Work,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.OvertimeLocal
            });
            // Absence types start here. Each has PeriodType Absence and -1 for both begin fields.
            // No event matches them, and _absences stays empty in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            // ONC, UW, UWZ, UM, UT, UWY, UB and UO are the absence types with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            // UB and NN are the only absence types with ToWorkTime false. UB also keeps Holiday
            // true.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
            // CH has the highest id, 33, and is added last.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.AbsenceReason
            });
        }

        /// <summary>
        /// Fills every field SetupTest reads: the date range, the employee with one calendar day,
        /// the attendance types, the two events, and the empty absence and holiday lists. It
        /// creates new objects on each call, so nothing from an earlier test survives in these
        /// fields.
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends are the same midnight; the scenario covers only 2015-05-23.
            _fromDateTime = new DateTime(2015, 5, 23, 0, 0, 0);
            _toDateTime = new DateTime(2015, 5, 23, 0, 0, 0);


            // The calendar starts with an empty day list; the single day built below is added to
            // it. EmploymentDate and DismissDate are DateTime.MinValue, the value an unset
            // DateTime holds.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "1234",
                LastName = "Kowalski",
                FirstName = "Jan ",
                Calendar = new TaCalendar()
                {
                    CalendarId = 1,
                    CalendarName = "[1] zmianowy",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The only calendar day, dated 2015-05-23 with three shifts and the first shift
            // beginning at 06:00. StartWork and EndWork sit on 2000-01-01 and 2000-01-02, exactly
            // 24 hours apart. NightTimeEnd (06:00) is earlier on the same date than NightTimeBegin
            // (22:00). WorkHoursNorm is zero. Begin and end precision are both 30, with margins of
            // 5 and 3. The breaks, shifts and constraint lists are empty, while Overtimes gets one
            // entry below.
            var x = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 5, 23, 0, 0, 0),
                DayDefinitionId = 474,
                Code = "DD8",
                Name = "zmianowy dodatkowy",
                ColorCode = -5192482,
                WorkDayType = TaWorkDayType.Regular,
                WorkingTimeType = TaWorkingTimeType.Shifts3,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 5, 23, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()

            };



            // Adds one N1 overtime interval whose begin and end are both 2015-05-23 00:00, so its
            // length is zero. Its nested attendance type is a separate object from the list's N1
            // entry; it shares id 26, code N1 and BeginEventId 6 with that entry.
            x.Overtimes.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2015, 5, 23, 0, 0, 0),
                EndInterval = new DateTime(2015, 5, 23, 0, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 26,
                    Code = "N1",
                    Name = "Nadgodziny 1",
                    ShortName = "",
                    Color = -657931,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 6,
                    PredefinedCode = "N1",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                },
                Trim = false
            });


            // The day is attached after its overtime interval is filled. The calendar now holds
            // exactly this one day.
            _employee.Calendar.CalendarDays.Add(x);

            // Fills _attendancetypes, which SetupTest later passes to the period as
            // AttendanceTypes.
            setupAttendanceTypes();

            // New list each call; exactly two events are added, in time order.
            _events = new List<TaEvent>();

            // Entry event at 06:00:43 with type 1 and code 0, matching PR's begin pair. It falls
            // 43 seconds after BegFirstShiftDate (06:00).
            _events.Add(new TaEvent()
            {
                EventID = 5,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "wejście",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 5, 23, 6, 00, 43),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });

            // Second and last event at 11:13:06, with type 3 and code 17, matching WS. From
            // 06:00:43 the raw span is 5 h 12 min 23 s, while the tests expect 5 h 13 min, 37
            // seconds more. Both events use a control point with id 0 and the same settings.
            _events.Add(new TaEvent()
            {
                EventID = 6,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "wejście",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 5, 23, 11, 13, 6),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 3,
                    EventCode = 17,
                    EventName = "Wyjście służbowe"
                }
            });

            // Absences and holidays are empty lists rather than null, and these empty lists are
            // what the period receives.
            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();

        }

        /// <summary>
        /// Every test follows the same three steps: rebuild the data, run CalculateWorkResults, and
        /// read one figure from WorkHistory(). The rebuild matters because NUnit by default runs
        /// all tests of a fixture on one instance, so fields would otherwise carry over between
        /// tests.
        /// </summary>
        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // The figure is read from WorkHistory() only after the calculation; every test keeps
            // this order.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expects 5 h 13 min of calculated time, compared with a raw span of 5 h 12 min 23 s
            // between the two events.
            Assert.AreEqual(new TimeSpan(5, 13, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total time is expected to equal calculated time here, both 5 h 13 min.
            Assert.AreEqual(new TimeSpan(5, 13, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // PR is expected to sum to zero even though the entry event matches PR's begin pair;
            // the same 5 h 13 min is expected under N1 instead.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetNightTime();
            // Expects no night time: the events lie between 06:00:43 and 11:13:06, clear of the
            // day's 22:00 and 06:00 night settings.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetOvertimesSum();
            // The whole 5 h 13 min is expected as overtime. The day's WorkHoursNorm is zero.
            Assert.AreEqual(new TimeSpan(5, 13, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // N1 is the only overtime code given an interval on the day, and it is expected to
            // hold the entire overtime sum of 5 h 13 min.
            Assert.AreEqual(new TimeSpan(5, 13, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // N2 to N5 exist in the type list but have no interval on the day. This test and the
            // three that follow expect each of them to sum to zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // 2015-05-23 is a Saturday and the holiday list is empty, so the expected
            // Sunday-and-holiday time is zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetDelays();
            // The entry at 06:00:43 is 43 seconds after BegFirstShiftDate. With BeginWorkPrecision
            // 30 and BeginWorkMargin 5 on the day, no delay is expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }



        [Test]
        public void Jan_Kowalski2015_05_23_2015_05_23IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var result = CalculationEngine.WorkHistory().GetEarlierExits();
            // No event follows the WS-type one at 11:13:06. With EndWorkPrecision 30 and
            // EndWorkMargin 3 on the day, the test expects no earlier exit.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
    }
}
