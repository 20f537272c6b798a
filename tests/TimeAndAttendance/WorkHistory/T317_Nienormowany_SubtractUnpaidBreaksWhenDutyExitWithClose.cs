/*
 * Feeds a hand-built calendar, attendance-type catalogue and event list for one employee into
 * CalculationEngine, then checks the figures it reports for 2021-01-04. That day is a D10 day with
 * working-time type Nonnormalized_Z_PP and a 15-minute PO break whose ToWorkTime is false.
 * SetupEmployee fills the shared fields and SetupTest then wraps them in WorkPeriod, so the two
 * must run in that order. Each test repeats both steps, runs CalculateWorkResults and reads one
 * figure back from WorkHistory(). The day holds an entry at 06:58, a WSZ-paired event at 13:00 and
 * a deleted exit at 15:01.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test calls SetupEmployee and SetupTest itself, so the fields are rebuilt with new
    /// objects and lists before each calculation. The input data one test hands to the engine
    /// therefore does not depend on what another test left in the fields, whatever order NUnit runs
    /// them in.
    /// </summary>
    [TestFixture]
    public class T317_Nienormowany_SubtractUnpaidBreaksWhenDutyExitWithClose : TestBase
    {
        /// <summary>
        /// The employee whose Calendar.CalendarDays carries the day definitions. SetupEmployee
        /// creates it and then appends nine days, one per date from 2020-12-31 to 2021-01-08. The
        /// same instance is set as AnEmployee on every event and as WorkPeriod.Employee, so
        /// calendar and events describe one person.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested range, 2021-01-04 00:00. SetupTest moves it one day back, so the
        /// period handed to the engine opens at 2021-01-03 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range, set to the same instant as _fromDateTime. SetupTest adds one
        /// day, so the period closes at 2021-01-05 00:00 and spans 48 hours in all, from midnight
        /// on the 3rd to midnight on the 5th.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Dates of the two SW calendar days, 2021-01-01 and 2021-01-06. Neither is the tested
        /// 2021-01-04, which fits the zero the Sunday-and-holiday assertion expects.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Reader events for the employee. All three fall on 2021-01-04, one is flagged IsDeleted,
        /// and the list is not kept in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Created empty in SetupEmployee, so no day-long absence record exists for the employee in
        /// this data.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Created empty in SetupEmployee as well, so no hourly absence record exists either.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of attendance types. Each work type carries a BeginEventId/BeginEventCode
        /// pair, and the pairs line up with the events below: (1, 0) on the 06:58 entry belongs to
        /// PR, (18, 150) on the 13:00 event to WSZ and (2, 16) on the deleted 15:01 exit to PP.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Rebuilt by each SetupTest call from the field values at that moment. If SetupTest runs
        /// before SetupEmployee, it is built from null fields on a first run, or from the previous
        /// setup's objects on a later one.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        
        /// <summary>
        /// Runs the two setup steps in the order they depend on. SetupTest reads the dates and
        /// lists that SetupEmployee creates, so swapping the calls would build WorkPeriod from null
        /// or stale values.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Builds the engine input from the fields as they stand. The period opens one day before
        /// _fromDateTime and closes one day after _toDateTime. With both at 2021-01-04 00:00 that
        /// gives 2021-01-03 00:00 to 2021-01-05 00:00, which contains all three events of the 4th,
        /// dated 06:58, 13:00 and 15:01.
        /// </summary>
        private void SetupTest()
        {
            // Clears any earlier WorkPeriod. The assignment that follows replaces it in any case,
            // so every call ends with a newly constructed object.
            if (WorkPeriod != null) WorkPeriod = null;

            // No separate calendar property is set here. The day definitions, their breaks and
            // norms travel inside Employee.Calendar, while holidays, events, absences and
            // attendance types are the lists SetupEmployee created.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Work types (PeriodType Work) each carry an event pair. Every Absence type, and N6,
        /// carries -1 for both BeginEventId and BeginEventCode. Among the IsBreak types, only PO
        /// and US1 have ToWorkTime false; SN, US2, US3 and PNP have it true.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on every call, so a repeated setup replaces the catalogue instead of
            // appending a second copy of each type.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR pairs with event type 1 and code 0, the same pair as the 06:58 entry event, and
            // has ToWorkTime true. The PR assertion expects 5:47 under this code.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            // PP pairs with event type 2 and code 16, the pair on the 15:01 exit. That event is
            // flagged deleted, and PP itself has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            // WS pairs with type 3 and code 17. No event in this fixture carries that pair.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals });
            // PO is the type of the 10:00–10:15 calendar breaks, with IsBreak true and ToWorkTime
            // false. Its catalogue pair is (5, 19), while the PO objects built inline in each
            // Breaks entry carry BeginEventCode -1.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            // WSZ carries the pair (18, 150) used by the 13:00 event, with ToWorkTime true and
            // IsBreak false. The assertions fit that event closing the PR span at 13:00, while the
            // day still totals the 8:15 norm and reports no earlier exit.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Szatnia", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals });
            // WES carries the pair (21, 151). No event here uses it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.NoAdditionals });
            // N1 through N6 have AttendanceType Overtime. N1 to N5 pair with event types 6 to 10
            // in turn, and the N1–N5 assertions each expect zero time under them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N6 is the only Work type with -1 in both event fields, so no event pair in this data
            // matches it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 39, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Work, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // Every type from here down is PeriodType Absence with AttendanceType
            // AbsenceOrPaidDay. Since _absences and _absenceHours stay empty, no record in this
            // fixture refers to any of them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            // Holiday is true on ONC, UW, UWZ, UM, UT, UWY, UB, UO and OND, and false on the other
            // absence types.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -2804988, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16744193, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            // UB, NN and NUN are the absence types whose ToWorkTime is false. Every other absence
            // type has it true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 40, Code = "ZLA", Name = "Zwolnienie lekarskie", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ZLA", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 38, Code = "OND", Name = "Opieka nad dzieckiem", ShortName = "", Color = -11814089, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.AbsenceOrPaidDay });
        }

        /// <summary>
        /// Rebuilds every input except WorkPeriod itself: the tested range, the employee and
        /// calendar, the attendance catalogue, the events, the holidays and the empty absence
        /// lists. Every call creates new objects, so a second call replaces the first instead of
        /// extending it. The calendar covers 2020-12-31 to 2021-01-08, reaching past both ends of
        /// the 2021-01-03 to 2021-01-05 period that SetupTest builds.
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends of the tested range are the same midnight. The one-day widening in
            // SetupTest is what gives the period its length.
            _fromDateTime = new DateTime(2021, 01, 04, 00, 00, 00);
            _toDateTime = new DateTime(2021, 01, 04, 00, 00, 00);

            // CalendarDays starts empty and is filled by the Add calls below in ascending date
            // order. EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 11,
                EmployeeTaid = "003",
                LastName = "Przykladowy",
                FirstName = "Jan",
                Calendar = new TaCalendar() { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };

            // 2020-12-31, laid out like every D10 day: a 24-hour definition window from 05:00 to
            // 05:00 the next day, StartWork and EndWork at consecutive midnights, and an 8:15
            // WorkHoursNorm. It also has DelayAfterTime 08:15, EarlierExitBeforeTime 15:45,
            // MoveEntry and MoveExit false, and every precision flag off. No event is dated on it.
            var workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 12, 31, 00, 00, 00),
                DayDefinitionId = 77836,
                Code = "D10",
                Name = "Nienormowany z niepłatną przerwą",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z_PP,
                DayDefBegin = new DateTime(2020, 12, 31, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 01, 05, 00, 00),
                StartWork = new DateTime(2020, 12, 31, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 01, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 15, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2020, 12, 31, 22, 00, 00),
                NightTimeEnd = new DateTime(2020, 12, 31, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 12, 31, 00, 00, 00),
                BegEndWorkHour = new DateTime(2020, 12, 31, 05, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = new DateTime(2020, 12, 31, 08, 15, 00),
                EarlierExitBeforeTime = new DateTime(2020, 12, 31, 15, 45, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Each D10 day gets one 15-minute PO break, 10:00 to 10:15, with Trim false. The PO
            // object is built inline with ToWorkTime false and IsBreak true, the same flags as the
            // catalogue PO.
            workDayDef.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2020, 12, 31, 10, 00, 00),
                EndInterval = new DateTime(2020, 12, 31, 10, 15, 00),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.NoAdditionals
                },
                Trim = false
            }
            );

            // Days are appended one per date in ascending order.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // 2021-01-01, the first SW day, with WorkDayType Circument. DayDefBegin, DayDefEnd,
            // StartWork and EndWork all sit at midnight, so the definition has zero length. Its
            // norm is zero, SundayAndHolidayEnabled is false, and its date is also listed in
            // _holidays.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 01, 00, 00, 00),
                DayDefinitionId = 78040,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Circument,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z,
                DayDefBegin = new DateTime(2021, 01, 01, 00, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 01, 00, 00, 00),
                StartWork = new DateTime(2021, 01, 01, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 01, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(00, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 01, 00, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 01, 00, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 01, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 01, 00, 00, 00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(00, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(00, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Holiday definition appended after 2020-12-31.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // 2021-01-02 and 2021-01-03 fall on a Saturday and Sunday and use D11 as DayOff days.
            // Each has StartWork/EndWork 07:00–15:00, an 8:00 norm, a 05:00–19:00 definition
            // window and an empty Breaks list.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 02, 00, 00, 00),
                DayDefinitionId = 80008,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z,
                DayDefBegin = new DateTime(2021, 01, 02, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 02, 19, 00, 00),
                StartWork = new DateTime(2021, 01, 02, 07, 00, 00),
                EndWork = new DateTime(2021, 01, 02, 15, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 02, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 02, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 02, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 02, 00, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Saturday definition appended in date order.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // Same D11 layout as the 2nd, with its own DayDefinitionId. WorkPeriod opens at
            // midnight on this date, so it is the first calendar day inside the period.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 03, 00, 00, 00),
                DayDefinitionId = 80009,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.DayOff,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z,
                DayDefBegin = new DateTime(2021, 01, 03, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 03, 19, 00, 00),
                StartWork = new DateTime(2021, 01, 03, 07, 00, 00),
                EndWork = new DateTime(2021, 01, 03, 15, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 03, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 03, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 03, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 03, 00, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Sunday definition appended; the tested day follows.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // The tested day. Entry at 06:58 and the WSZ-paired event at 13:00 give 6:02 of
            // presence; less the 10:00–10:15 PO break that is the 5:47 expected for PR. Total time
            // is expected at 8:15, equal to this WorkHoursNorm, and work time at 8:00, which is
            // the norm less the 15-minute unpaid break.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 04, 00, 00, 00),
                DayDefinitionId = 77837,
                Code = "D10",
                Name = "Nienormowany z niepłatną przerwą",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z_PP,
                DayDefBegin = new DateTime(2021, 01, 04, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 05, 05, 00, 00),
                StartWork = new DateTime(2021, 01, 04, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 05, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 15, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 04, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 04, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 04, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 04, 05, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = new DateTime(2021, 01, 04, 08, 15, 00),
                EarlierExitBeforeTime = new DateTime(2021, 01, 04, 15, 45, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // The break that both the 5:47 and the 8:00 expectations subtract. It lies wholly
            // between the 06:58 entry and the 13:00 event, so all 15 minutes fall inside the
            // presence span.
            workDayDef.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2021, 01, 04, 10, 00, 00),
                EndInterval = new DateTime(2021, 01, 04, 10, 15, 00),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.NoAdditionals
                },
                Trim = false
            }
            );

            // The definition that the 2021-01-04 range in _fromDateTime and _toDateTime points at.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // 2021-01-05, the day after the tested one, with the same D10 layout. WorkPeriod ends
            // at 00:00 on this date, and no event is dated on it.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 05, 00, 00, 00),
                DayDefinitionId = 77838,
                Code = "D10",
                Name = "Nienormowany z niepłatną przerwą",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z_PP,
                DayDefBegin = new DateTime(2021, 01, 05, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 06, 05, 00, 00),
                StartWork = new DateTime(2021, 01, 05, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 06, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 15, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 05, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 05, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 05, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 05, 05, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = new DateTime(2021, 01, 05, 08, 15, 00),
                EarlierExitBeforeTime = new DateTime(2021, 01, 05, 15, 45, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Same 10:00–10:15 PO break as every D10 day. On this date it lies after the 00:00 end
            // of WorkPeriod.
            workDayDef.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2021, 01, 05, 10, 00, 00),
                EndInterval = new DateTime(2021, 01, 05, 10, 15, 00),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.NoAdditionals
                },
                Trim = false
            }
            );

            // Appended after the tested day in date order.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // Second SW day, matching the 2021-01-06 entry in _holidays. It is laid out like 1
            // January, with a zero-length definition and a zero norm.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 06, 00, 00, 00),
                DayDefinitionId = 78041,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Circument,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z,
                DayDefBegin = new DateTime(2021, 01, 06, 00, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 06, 00, 00, 00),
                StartWork = new DateTime(2021, 01, 06, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 06, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(00, 00, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 06, 00, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 06, 00, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 06, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 06, 00, 00, 00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(00, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(00, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Holiday definition appended between the two D10 blocks.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // 2021-01-07 and 2021-01-08 repeat the D10 layout, each with its own DayDefinitionId
            // and PO break. Both lie wholly after the period SetupTest builds.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 07, 00, 00, 00),
                DayDefinitionId = 77839,
                Code = "D10",
                Name = "Nienormowany z niepłatną przerwą",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z_PP,
                DayDefBegin = new DateTime(2021, 01, 07, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 08, 05, 00, 00),
                StartWork = new DateTime(2021, 01, 07, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 08, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 15, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 07, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 07, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 07, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 07, 05, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = new DateTime(2021, 01, 07, 08, 15, 00),
                EarlierExitBeforeTime = new DateTime(2021, 01, 07, 15, 45, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Same 15-minute PO break on 2021-01-07.
            workDayDef.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2021, 01, 07, 10, 00, 00),
                EndInterval = new DateTime(2021, 01, 07, 10, 15, 00),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.NoAdditionals
                },
                Trim = false
            }
            );

            // Appended after the 6 January holiday.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // Last calendar day, 2021-01-08, again D10 with the 8:15 norm and the 05:00-to-05:00
            // definition window.
            workDayDef = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2021, 01, 08, 00, 00, 00),
                DayDefinitionId = 77840,
                Code = "D10",
                Name = "Nienormowany z niepłatną przerwą",
                ColorCode = -4731619,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Nonnormalized_Z_PP,
                DayDefBegin = new DateTime(2021, 01, 08, 05, 00, 00),
                DayDefEnd = new DateTime(2021, 01, 09, 05, 00, 00),
                StartWork = new DateTime(2021, 01, 08, 00, 00, 00),
                EndWork = new DateTime(2021, 01, 09, 00, 00, 00),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(08, 15, 00),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 01, 08, 22, 00, 00),
                NightTimeEnd = new DateTime(2021, 01, 08, 06, 00, 00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 01, 08, 00, 00, 00),
                BegEndWorkHour = new DateTime(2021, 01, 08, 05, 00, 00),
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
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(00, 10, 00),
                MoveEntryAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                MoveExit = false,
                MoveExitTime = new TimeSpan(00, -10, 00),
                MoveExitAttendancePeriod = new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.NoAdditionals },
                DelayAfterTime = new DateTime(2021, 01, 08, 08, 15, 00),
                EarlierExitBeforeTime = new DateTime(2021, 01, 08, 15, 45, 00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(06, 00, 00),
                SundayAndHolidayEndTime = new TimeSpan(06, 00, 00),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Same 15-minute PO break on 2021-01-08.
            workDayDef.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2021, 01, 08, 10, 00, 00),
                EndInterval = new DateTime(2021, 01, 08, 10, 15, 00),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 5,
                    BeginEventCode = -1,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = true,
                    AttendanceType = AdditionalsType.NoAdditionals
                },
                Trim = false
            }
            );

            // Completes the nine-day calendar.
            _employee.Calendar.CalendarDays.Add(workDayDef);

            // Builds the attendance catalogue inside SetupEmployee, so every caller of it gets a
            // fresh catalogue. It must come before SetupTest, which reads _attendancetypes.
            setupAttendanceTypes();

            // Three events, all on 2021-01-04, added out of time order: 13:00 first, then 06:58,
            // then 15:01.
            _events = new List<TaEvent>();

            // Event type 18 with code 150, the pair carried by WSZ, at 13:00 from control point
            // "1". It is the latest event not flagged deleted, since the 15:01 exit after it has
            // IsDeleted true.
            _events.Add(new TaEvent()
            {
                EventID = 6952,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2021, 01, 04, 13, 00, 00),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 18,
                    EventCode = 150,
                    EventName = "Wyjście służbowe z automatycznym zamknięciem",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            }
            );

            // Entry at 06:58, type 1 and code 0, the pair carried by PR. It comes before the 08:15
            // DelayAfterTime, consistent with the zero the delays assertion expects, and after the
            // 06:00 NightTimeEnd, consistent with zero night time.
            _events.Add(new TaEvent()
            {
                EventID = 2236,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2021, 01, 04, 06, 58, 00),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            }
            );

            // Exit at 15:01 from control point "2", type 2 and code 16 (the PP pair), flagged
            // IsDeleted. Counting from 06:58 to 15:01 would give 8:03 of presence, or 7:48 after
            // the break, not the 6:02 and 5:47 the PR assertion traces.
            _events.Add(new TaEvent()
            {
                EventID = 2237,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2021, 01, 04, 15, 01, 00),
                IsDeleted = true,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            }
            );

            // No day-long absence is recorded.
            _absences = new List<TaAbsence>();
            // No hourly absence is recorded either.
            _absenceHours = new List<TaAbsenceHourly>();

            // Both dates match the SW calendar days, and neither is the tested 2021-01-04.
            _holidays = new List<TaHoliday>();
            // Same date as the first SW definition.
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2021, 01, 01, 00, 00, 00) });
            // Same date as the second SW definition.
            _holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2021, 01, 06, 00, 00, 00) });

        }

        /// <summary>
        /// Expects 8:00 from GetCalcTimePeriod: the 8:15 WorkHoursNorm of 2021-01-04 less its
        /// 15-minute PO break, whose ToWorkTime is false. The figure is not the 6:02 between the
        /// 06:58 entry and the 13:00 event.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeOK()
        {
            // Employee data first, then the WorkPeriod that wraps it. Swapping these calls would
            // hand the engine fields left from before this setup.
            SetupEmployee();
            SetupTest();

            // Computes results for WorkPeriod. The getter on WorkHistory() below reads them, so it
            // must be called after this line.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8:00 is 8:15 − 0:15.
            Assert.AreEqual(new TimeSpan(08, 00, 00), res);
        }

        /// <summary>
        /// Expects 8:15 from GetTimePeriod. That is the day's WorkHoursNorm and 15 minutes above
        /// the 8:00 the work-time test expects, the gap being the PO break.
        /// </summary>
        [Test]
        public void BrandenMckayIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(08, 15, 00), res);
        }

        /// <summary>
        /// Expects 5:47 under PR: 06:58 to 13:00 is 6:02, and the 10:00–10:15 PO break inside it
        /// removes 15 minutes. If the entry moved to 07:00, the same trace would give 5:45.
        /// </summary>
        [Test]
        public void BrandenMckayIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(05, 47, 00), res);
        }

        /// <summary>
        /// Expects no night time. The day's night window runs from 22:00 back to 06:00, and the
        /// events not flagged deleted lie between 06:58 and 13:00.
        /// </summary>
        [Test]
        public void BrandenMckayIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// Expects no overtime in total. The N1 to N5 tests below each expect zero for their own
        /// code as well.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// N1 pairs with event type 6, and no event here carries it; zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// N2 pairs with event type 7, unused by the events; zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// N3 pairs with event type 8. The tested day is a Monday with no event of that type, so
        /// zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// N4 pairs with event type 9, unused here; zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }
        /// <summary>
        /// N5 pairs with event type 10, unused here; zero is expected.
        /// </summary>
        [Test]
        public void BrandenMckayIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// Expects zero Sunday-and-holiday time: 2021-01-04 is a Monday and does not appear in
        /// _holidays.
        /// </summary>
        [Test]
        public void BrandenMckayIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// Expects no delay, since the 06:58 entry is earlier than the day's 08:15 DelayAfterTime.
        /// </summary>
        [Test]
        public void BrandenMckayIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }

        /// <summary>
        /// Expects no earlier exit, although the latest event not flagged deleted, at 13:00,
        /// precedes the 15:45 EarlierExitBeforeTime. That event carries the WSZ pair (18, 150),
        /// whose ToWorkTime is true, and the PP-paired 15:01 event is flagged deleted.
        /// </summary>
        [Test]
        public void BrandenMckayIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var res = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(00, 00, 00), res);
        }
    }
}
