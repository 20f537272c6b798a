/*
 * Builds one employee's input for the time-and-attendance calculation engine and checks, with
 * NUnit, the results for a single day, 21 January 2020. SetupEmployee fills the private fields: a
 * nine-day calendar from 17 to 25 January, the table of attendance types, and a list of live and
 * deleted clock events on the 21st. SetupTest then wraps those fields into the WorkPeriod property
 * and widens the window by one day on each side. Every test rebuilds both, in that order, passes
 * WorkPeriod to CalculationEngine.CalculateWorkResults, reads one figure from
 * CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan. The fields are the state
 * the two builders share, so SetupTest is only valid after SetupEmployee.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Thirteen tests share one scenario and each asserts a single output. Total time and
    /// calculated time are expected at 9:00 and PR time at 8:59. Overtime (overall and N1 to N5),
    /// night, Sunday-and-holiday, delay and early-exit sums are all expected to be zero. The input
    /// is identical in every test, so a change to any value in SetupEmployee can affect all
    /// thirteen expectations at once.
    /// </summary>
    [TestFixture]
    public class T309_Nienormowany : TestBase
    {
        /// <summary>
        /// The one employee in the scenario. Its Calendar holds the day definitions, and every
        /// event's AnEmployee points to it. SetupEmployee builds the employee and its events in the
        /// same call, so each event refers to the instance created in that run and not to one left
        /// from an earlier test.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range, set to 2020-01-21 00:00 in SetupEmployee. Before that it
        /// holds default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range. It holds the same instant as _fromDateTime, so the range
        /// covers no time until SetupTest moves both ends outward by a day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays given to the engine. SetupEmployee sets it to an empty list, so the data
        /// marks no holiday on any day of the calendar.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the scenario: ten entries, four flagged IsDeleted and six live, all
        /// dated 21 January. They are added in the order written below, not sorted by EventDate.
        /// </summary>
        private List<TaEvent> _events;

        /// <summary>
        /// Day absences. SetupEmployee assigns an empty list, not null, so the work period always
        /// carries an instance.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. Like the day absences, this is an empty, non-null list.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;

        /// <summary>
        /// Attendance-type table with 36 entries, filled by setupAttendanceTypes. Presence types
        /// link to event types through BeginEventId and BeginEventCode; absence types carry -1 in
        /// both.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;


        /// <summary>
        /// The single object handed to CalculationEngine.CalculateWorkResults. SetupTest replaces
        /// it with a new instance each time it runs, so no test sees a period built by another.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Runs the two builders in the same order the tests use: fields first, then the work
        /// period that reads them.
        /// </summary>
        public void InitializaData()
        {
            // Must come first because it assigns every field SetupTest reads, including the dates
            // and all the lists.
            SetupEmployee();
            // Packs the fields that SetupEmployee just filled into WorkPeriod.
            SetupTest();
        }
        /// <summary>
        /// Creates WorkPeriod from the current fields. If it ran before SetupEmployee,
        /// _fromDateTime would still be DateTime.MinValue, and AddDays(-1) on that value throws
        /// ArgumentOutOfRangeException. The lists would also still be null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;

            // With both dates at 2020-01-21 00:00, the period runs from 2020-01-20 00:00 to
            // 2020-01-22 00:00. That range starts at the StartWork of the 20th and ends at the
            // EndWork of the 21st. The list fields are assigned by reference, not copied, so
            // WorkPeriod and the fields share the same list objects.
            WorkPeriod = new TaWorkPeriod()
            {

                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes

            };
        }

        /// <summary>
        /// Fills _attendancetypes with every attendance type the scenario knows. Each presence type
        /// names the event type that starts it, and the flags ToWorkTime, IsBreak, Holiday and
        /// AttendanceType classify the time assigned to it. Result queries such as
        /// GetAttendanceSumCalcTimePeriod("PR") select by the Code values set here.
        /// </summary>
        private void setupAttendanceTypes()
        {

            // A new list on every call, so repeated setups do not add the 36 entries twice.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR links to EventTypeId 1 with EventCode 0. That is the type of every entry event
            // below (790, 792 and 2107), and the PR test asserts 8:59 for this code.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // PP links to EventTypeId 2 with EventCode 16, the type of every exit event below. It
            // is a presence type with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WS is a presence type started by event code 17; ToWorkTime is true and IsBreak is
            // false. No event in the scenario uses code 17.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // SN links to EventTypeId 4 with EventCode 18, the type of the live event 2111 at
            // 16:59. It is marked as a break that still counts toward work time (IsBreak true,
            // ToWorkTime true). No test queries SN directly.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // PO is a break that does not count toward work time (IsBreak true, ToWorkTime false).
            // It is started by event code 19, which no event here uses.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // From this entry on, BeginEventId no longer tracks AttendanceTypeId: ZP has type id 6
            // but BeginEventId 11. ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // DYZ is a work-time presence type started by event code 26.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // WSZ uses BeginEventCode 150, and WES below uses 151. Both are outside the 0 and 16
            // to 30 range of the other standard codes.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // US1 to US5 (ids 9 to 13) use event codes 101 to 105 with BeginEventId 13 to 17.
            // Except for the break flag on US2, they have the same flags.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // US2 is the only one of US1 to US5 marked IsBreak; it still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // US3 has the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod objects on each calendar day. Those are separate instances,
            // not this list entry.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika 3", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // PNP has AttendanceTypeId 31 but sits between ids 13 and 26. List order does not
            // follow AttendanceTypeId. It is a break that counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Work });
            // WES has AttendanceTypeId 36, the highest id, and is started by event code 151.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Work });
            // N1 is the first of five Overtime types (ids 26 to 30, event codes 20 to 24). The
            // tests query each of N1 to N5 by code and expect zero for every one.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N2 is an Overtime type started by event code 21, with the same flags as N1.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N3 is an Overtime type started by event code 22. The scenario's weekend days (18, 19
            // and 25 January) have no events, so nothing is recorded on them.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N4 is an Overtime type started by event code 23.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // N5 is the last Overtime type, started by event code 24. Its Name ends with a
            // trailing space, which is kept as written.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = TaAttendancePeriodType.Presence, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtime });
            // NN is the first absence type. From here to the end of the list, BeginEventId and
            // BeginEventCode are -1, so no event code starts these types. NN also has ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // NU is an absence type with ToWorkTime true, unlike NN above.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // DE is an absence type that counts toward work time and is not flagged Holiday.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // ONC is the first absence type with Holiday true. The others are UW, UWZ, UM, UT,
            // UWY, UB and UO, eight in all.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // KR is an absence type that counts toward work time, with Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UW has Holiday true and ToWorkTime true. No absence in this scenario uses it,
            // because both absence lists are empty.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16776961, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UWZ has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UM has Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UT has Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UWY has Holiday true and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UB is the only type with Holiday true but ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // UO has Holiday true and ToWorkTime true; it is the last of the ids 14 to 25 block.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // L4 resumes the ids at 32, after the Overtime block, and counts toward work time
            // without the Holiday flag.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // NUN has ToWorkTime false. Like N5, its Name keeps a trailing space.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // SZ is an absence type that counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
            // PZ is the last entry, id 35. Its flags match SZ, and its Name has a trailing space.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.InformationAbsencePeriod });
        }
        /// <summary>
        /// Builds all scenario data in a fixed order: the date range, the employee with its nine
        /// calendar days, the attendance types, the ten events, and finally the empty absence and
        /// holiday lists. Every field is reassigned, so calling it again discards everything from
        /// the previous call.
        /// </summary>
        private void SetupEmployee()
        {
            // The day under test, at midnight. SetupTest moves this back by one day.
            _fromDateTime = new DateTime(2020, 1, 21, 0, 0, 0);
            // Set to the same instant as the start. SetupTest moves it forward by one day, giving
            // the range 2020-01-20 to 2020-01-22.
            _toDateTime = new DateTime(2020, 1, 21, 0, 0, 0);

            // The employee starts with an empty CalendarDays list, and the nine day definitions
            // below are appended to it. CalendarId is -1, and both EmploymentDate and DismissDate
            // are DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "001",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2020,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Friday 17 January 2020, the first calendar entry: a D3 WorkingDay with an 8:00
            // WorkHoursNorm. The day window runs from 05:00 on the 17th to 05:00 on the 18th,
            // while StartWork to EndWork runs from midnight to midnight. Begin and end precision
            // are on (30 minutes, margin 5), MoveEntry and MoveExit are off, and Breaks, Overtimes
            // and Shifts are empty. This day lies before the work period, which starts on the
            // 20th.
            TaCalendarWorkDayDef workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 17, 0, 0, 0),
                DayDefinitionId = 753,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 17, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 18, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 17, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 18, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 17, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 17, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 17, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 17, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Days are appended in date order, from the 17th to the 25th, one entry per date.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Saturday 18 January: a D4 AdditionalWeekday (id 1007). Unlike D3, StartWork is
            // 05:00, so it matches the 05:00 to 05:00 day window. Begin and end precision are
            // disabled, and BegEndWorkHour is midnight instead of 05:00. The norm is still 8:00.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 18, 0, 0, 0),
                DayDefinitionId = 1007,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.AdditionalWeekday,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 18, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 19, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 18, 5, 0, 0),
                EndWork = new DateTime(2020, 1, 19, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 18, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 18, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 18, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 18, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Saturday definition after the Friday one.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Sunday 19 January: a second D4 AdditionalWeekday (id 1008), with the same settings
            // as the 18th shifted by one day.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 19, 0, 0, 0),
                DayDefinitionId = 1008,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.AdditionalWeekday,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 19, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 20, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 19, 5, 0, 0),
                EndWork = new DateTime(2020, 1, 20, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 19, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 19, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 19, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 19, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Sunday definition.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Monday 20 January: a D3 WorkingDay (id 754) and the first day inside the work
            // period, which starts at 2020-01-20 00:00. Its 05:00 to 05:00 window runs into the
            // 21st and ends at 05:00, three hours before the first live event at 08:03.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 20, 0, 0, 0),
                DayDefinitionId = 754,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 20, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 21, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 20, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 21, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 20, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 20, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 20, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 20, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Monday definition.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Tuesday 21 January, the day under test: a D3 WorkingDay (id 755) with an 8:00 norm.
            // The day window runs from 05:00 on the 21st to 05:00 on the 22nd, and StartWork to
            // EndWork from 00:00 to 00:00. Begin and end precision are 30 minutes with a 5-minute
            // margin; CalcTimePrecision is off. DelayAfterTime and EarlierExitBeforeTime are
            // DateTime.MinValue, and the delay and early-exit tests expect zero. The asserted
            // total of 9:00 is one hour above this norm, yet every overtime test expects zero.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 21, 0, 0, 0),
                DayDefinitionId = 755,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 21, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 22, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 21, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 22, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 21, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 21, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 21, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 21, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Tuesday definition. Its EndWork, 2020-01-22 00:00, equals the end of the
            // work period.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Wednesday 22 January: a D3 WorkingDay (id 756). Its StartWork is the instant the
            // work period ends, so no working time of this day lies inside the range.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 22, 0, 0, 0),
                DayDefinitionId = 756,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 22, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 23, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 22, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 23, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 22, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 22, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 22, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 22, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Wednesday definition.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Thursday 23 January: a D3 WorkingDay (id 757), outside the work period.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 23, 0, 0, 0),
                DayDefinitionId = 757,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 23, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 24, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 23, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 24, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 23, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 23, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 23, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 23, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Thursday definition.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Friday 24 January: a D3 WorkingDay (id 758), outside the work period.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 24, 0, 0, 0),
                DayDefinitionId = 758,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -2987746,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 24, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 25, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 24, 0, 0, 0),
                EndWork = new DateTime(2020, 1, 25, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 24, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 24, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 24, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 24, 5, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the Friday definition.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Saturday 25 January: a D4 AdditionalWeekday (id 1009), the last calendar entry. It
            // has the same settings as the 18th and 19th. No definition for Sunday the 26th is
            // added.
            workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2020, 1, 25, 0, 0, 0),
                DayDefinitionId = 1009,
                Code = "D4",
                Name = "Dzień nienormowany dodatkowy 8h",
                ColorCode = -8388864,
                WorkDayType = TaWorkDayType.AdditionalWeekday,
                WorkingTimeType = TaWorkingTimeType.Nienormowany,
                DayDefBegin = new DateTime(2020, 1, 25, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 1, 26, 5, 0, 0),
                StartWork = new DateTime(2020, 1, 25, 5, 0, 0),
                EndWork = new DateTime(2020, 1, 26, 5, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaOvertimeCalcType.EndOfWorkingDay,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2020, 1, 25, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 1, 25, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 1, 25, 0, 0, 0),
                BegEndWorkHour = new DateTime(2020, 1, 25, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 11,
                    Code = "US3",
                    Name = "Użytkownika 3",
                    ShortName = "",
                    Color = -7722014,
                    PeriodType = TaAttendancePeriodType.Presence,
                    BeginEventId = 15,
                    BeginEventCode = 103,
                    PredefinedCode = "US3",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    IsBreak = false,
                    AttendanceType = AdditionalsType.Work
                },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // Appends the last day. The calendar now holds nine entries, of which only the 20th
            // and 21st overlap the work period.
            _employee.Calendar.CalendarDays.Add(workDay);
            // Fills the attendance types here, inside SetupEmployee, so the field is set before
            // SetupTest copies it into WorkPeriod.
            setupAttendanceTypes();
            // A new list of events for this run. The ten entries below include four flagged
            // IsDeleted (790 to 793) and six live ones (2107 to 2112).
            _events = new List<TaEvent>();
            // Deleted entry at 08:00 through control point 1 (event type 1, code 0). The deleted
            // events span 08:00 to 19:56, or 11:56, which is far from the asserted 9:00. These
            // four records therefore exercise how the IsDeleted flag is handled.
            _events.Add(new TaEvent()
            {
                EventID = 790,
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
                EventDate = new DateTime(2020, 1, 21, 8, 0, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Deleted exit at 12:02 through control point 2 (event type 2, code 16). It pairs with
            // the 08:00 entry above in the deleted set.
            _events.Add(new TaEvent()
            {
                EventID = 791,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 21, 12, 2, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Deleted entry at 15:00, which would start a second interval in the deleted set.
            _events.Add(new TaEvent()
            {
                EventID = 792,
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
                EventDate = new DateTime(2020, 1, 21, 15, 0, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Deleted exit at 19:56. It is the latest event in the list, and falls before the
            // 22:00 NightTimeBegin of the day.
            _events.Add(new TaEvent()
            {
                EventID = 793,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 21, 19, 56, 0),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // The only live entry: 08:03 through control point 1, with type 1 and code 0, which
            // match PR. The raw span from 08:03 to 16:55 is 8:52, and to 16:59 it is 8:56. So
            // neither span equals the asserted 9:00 or 8:59, and those expectations depend on how
            // the engine adjusts the live events.
            _events.Add(new TaEvent()
            {
                EventID = 2107,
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
                EventDate = new DateTime(2020, 1, 21, 8, 3, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Live exit at 16:56. It is the first of three consecutive exits at 16:56, 16:57 and
            // 16:58, all with type 2 and code 16, which match PP.
            _events.Add(new TaEvent()
            {
                EventID = 2108,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 21, 16, 56, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Live exit at 16:57, one minute after the previous one, through the same control
            // point and with the same event type.
            _events.Add(new TaEvent()
            {
                EventID = 2109,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 21, 16, 57, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Live exit at 16:58, the last of the consecutive exits, with the same type and
            // control point.
            _events.Add(new TaEvent()
            {
                EventID = 2110,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 21, 16, 58, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Live event at 16:59 with event type 4 and code 18, which match SN, a break that
            // counts toward work time. It is recorded at entry control point 1 and is the last
            // live event in time.
            _events.Add(new TaEvent()
            {
                EventID = 2111,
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
                EventDate = new DateTime(2020, 1, 21, 16, 59, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 4,
                    EventCode = 18,
                    EventName = "Przerwa śniadaniowa",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });
            // Live exit at 16:55, added last although it is the earliest of the afternoon events.
            // Chronologically, the live events are 08:03, 16:55, 16:56, 16:57, 16:58 and 16:59.
            _events.Add(new TaEvent()
            {
                EventID = 2112,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2020, 1, 21, 16, 55, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false,
                }

            });

            // No day absences, so absence types such as UW or L4 receive no time from this data.
            _absences = new List<TaAbsence>();

            // No hourly absences either. Both absence lists are empty but not null when SetupTest
            // copies them.
            _absenceHours = new List<TaAbsenceHourly>();

            // Empty holiday list. The day under test is a Tuesday, and the Sunday-and-holiday test
            // expects zero.
            _holidays = new List<TaHoliday>();

        }
        /// <summary>
        /// Checks the calculated work time from GetCalcTimePeriod against 9:00.
        /// CalcTimePrecisionEnabled is false on the 21st.
        /// </summary>
        [Test]
        public void MuhannadArabIsWorkTimeOK()
        {
            // Rebuilds all fields so this test does not depend on any other test's run or order.
            SetupEmployee();
            SetupTest();
            // Runs the engine on the freshly built period. Every query that follows reads
            // WorkHistory() after this call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the calculated time for the whole period. The data only has live events on the
            // 21st, so this is that day's figure.
            var worktime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expects exactly 9:00, one hour over the 8:00 WorkHoursNorm of the 21st.
            Assert.AreEqual(new TimeSpan(9, 0, 0), worktime);
        }
        /// <summary>
        /// Checks the total time from GetTimePeriod, also expected at 9:00, the same value as the
        /// calculated time in the test above.
        /// </summary>
        [Test]
        public void MuhannadArabIsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // The engine runs once per test on its own newly built WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var worktime = CalculationEngine.WorkHistory().GetTimePeriod();
            // With no absences in the data, total time and calculated time are both expected at
            // 9:00.
            Assert.AreEqual(new TimeSpan(9, 0, 0), worktime);
        }
        /// <summary>
        /// Checks the time summed for the PR code, looked up by the Code string given in
        /// setupAttendanceTypes.
        /// </summary>
        [Test]
        public void MuhannadArabIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums calculated time for attendance periods coded PR. PR is the type linked to entry
            // events (type 1, code 0).
            var worktime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // Expects 8:59, one minute less than the 9:00 total. Other codes therefore take one
            // minute of the total: the N codes are expected at zero, and the figures for SN and PP
            // are not asserted.
            Assert.AreEqual(new TimeSpan(8, 59, 0), worktime);
        }
        /// <summary>
        /// Checks night time, expected to be zero.
        /// </summary>
        [Test]
        public void MuhannadArabIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The night window on the 21st is set from 22:00 and to 06:00. The live events all
            // fall between 08:03 and 16:59, so none lies in either of those ranges.
            var nighttime = CalculationEngine.WorkHistory().GetNightTime();
            // Expects zero night time.
            Assert.AreEqual(new TimeSpan(0, 0, 0), nighttime);
        }
        /// <summary>
        /// Checks the sum of all overtime. The Overtimes list of each day is empty, and
        /// OvertimeCalcType is EndOfWorkingDay.
        /// </summary>
        [Test]
        public void MuhannadArabIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the combined overtime sum, which the following five tests break down by code.
            var overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Expects zero, even though the 9:00 total exceeds the 8:00 norm by one hour.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }
        /// <summary>
        /// Checks N1, the Overtime type started by event code 20. No event has that code.
        /// </summary>
        [Test]
        public void MuhannadArabIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums time coded N1, the first Overtime entry in the attendance table.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Expects zero for N1.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }
        /// <summary>
        /// Checks N2, the Overtime type started by event code 21.
        /// </summary>
        [Test]
        public void MuhannadArabIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums time coded N2.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Expects zero for N2.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }
        /// <summary>
        /// Checks N3, the Overtime type started by event code 22. The weekend days in the calendar
        /// have no events.
        /// </summary>
        [Test]
        public void MuhannadArabIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums time coded N3.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Expects zero for N3.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }
        /// <summary>
        /// Checks N4, the Overtime type started by event code 23.
        /// </summary>
        [Test]
        public void MuhannadArabIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums time coded N4.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Expects zero for N4.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }
        /// <summary>
        /// Checks N5, the last Overtime type, started by event code 24.
        /// </summary>
        [Test]
        public void MuhannadArabIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums time coded N5.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Expects zero for N5, completing the per-code breakdown of the zero overtime sum.
            Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
        }
        /// <summary>
        /// Checks Sunday-and-holiday time. The 21st is a Tuesday and the holiday list is empty, but
        /// SundayAndHolidayEnabled is true on every day, with start and end both at 06:00.
        /// </summary>
        [Test]
        public void MuhannadArabIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the Sunday-and-holiday total for the whole period.
            var work_sunholiday_time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Expects zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), work_sunholiday_time);
        }
        /// <summary>
        /// Checks delays. The only live entry is at 08:03, and the day sets DelayAfterTime to
        /// DateTime.MinValue.
        /// </summary>
        [Test]
        public void MuhannadArabIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the summed delays for the period.
            var delays = CalculationEngine.WorkHistory().GetDelays();
            // Expects zero delay.
            Assert.AreEqual(new TimeSpan(0, 0, 0), delays);
        }
        /// <summary>
        /// Checks early exits. The live exits cluster between 16:55 and 16:58, and
        /// EarlierExitBeforeTime is DateTime.MinValue.
        /// </summary>
        [Test]
        public void MuhannadArabIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the summed early exits for the period.
            var earlyexits = CalculationEngine.WorkHistory().GetEarlierExits();
            // Expects zero early exits; this is the last of the thirteen single-value checks on
            // the same scenario.
            Assert.AreEqual(new TimeSpan(0, 0, 0), earlyexits);
        }
    }

}
