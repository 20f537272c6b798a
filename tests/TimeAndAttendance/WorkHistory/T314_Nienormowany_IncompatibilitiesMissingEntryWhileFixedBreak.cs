/*
 * Sets up one employee with a calendar of flexible 8-hour day definitions, an attendance catalogue
 * and three clock events, runs the calculation engine over them, and asserts that no missing-exit
 * error is recorded for the checked day. SetupEmployee fills the private fields. It calls
 * setupAttendanceTypes partway through, so the catalogue exists before the events that refer to
 * it. SetupTest then wraps those same list references in a new TaWorkPeriod whose range is widened
 * by a day each way. The test method and InitializaData both run the two setup methods in that
 * order, and only the test goes on to calculate and read the work history. Every setup call
 * allocates fresh objects, so nothing built by one run is reused by the next.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Checks that the missing-exit error is not raised when the closing event of a day coincides
    /// with the end of the calendar's fixed break and with a lunch-break event.
    /// </summary>
    [TestFixture]
    public class T314_Nienormowany_IncompatibilitiesMissingEntryWhileFixedBreak : TestBase
    {
        #region Fields
        /// <summary>
        /// The single employee of the scenario. The same instance is placed in WorkPeriod.Employee
        /// and in the AnEmployee property of each of the three events. Its Calendar.CalendarDays
        /// list starts empty and is filled in place after the employee is constructed.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Midnight at the start of the checked day. SetupTest subtracts one day only when it
        /// builds the period, so the stored value itself stays unwidened and can be reused for
        /// lookups of the checked day.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// Holds the same value as _fromDateTime. SetupTest adds one day, so the period ends at
        /// midnight after the checked day. Together with the one-day shift on the other side, the
        /// period spans 48 hours: from midnight of the day before to midnight of the day after.
        /// </summary>
        DateTime _toDateTime;
        /// <summary>
        /// Holiday list, passed to the period by reference. It is assigned an empty list, so the
        /// period carries no holiday entries at all.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events of the employee, in the order they are added: an entry, then a lunch-break
        /// event and an exit that share one later timestamp. Their type ids and codes must match
        /// entries of _attendancetypes, or the catalogue has no entry for them.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Day-long absences. This list is empty in this scenario.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. This list is empty too, so the period's input for the checked day
        /// consists only of the events and the calendar definitions.
        /// </summary>
        List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Attendance catalogue built by setupAttendanceTypes. It has 38 entries whose
        /// AttendanceTypeId values run from 1 to 38, each id used once, although the entries are
        /// not added in id order.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        #endregion

        /// <summary>
        /// Input of the calculation. It is public and settable, and SetupTest replaces it with a
        /// new object on each call. The test passes it to CalculationEngine.CalculateWorkResults.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Runs the same two steps as the test, in the same order: SetupTest copies the references
        /// that SetupEmployee fills, so reversing them would build the period from unassigned
        /// fields.
        /// </summary>
        public void InitializaData()
        {
            // Allocates a new employee, calendar, catalogue and lists, so calling this again
            // discards whatever the previous call built.
            SetupEmployee();
            // Only packages the inputs. This method does not run the calculation, so a caller must
            // invoke the engine afterwards.
            SetupTest();
        }
        /// <summary>
        /// Builds the calculation input from the fields filled by SetupEmployee. The lists are
        /// handed over by reference, so they must be complete before this runs.
        /// </summary>
        void SetupTest()
        {
            // Each call replaces the period with a new object. A caller that kept the previous
            // WorkPeriod reference still sees the lists it was built with, not the current ones.
            if (WorkPeriod != null) WorkPeriod = null;
            // The range is widened by one day on each side of the checked day. This lets events
            // near the 05:00 day boundary, and the neighbouring calendar days, be seen by the
            // calculation.
            WorkPeriod = new TaWorkPeriod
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
        /// Builds the attendance and absence catalogue. The events below are matched to these
        /// entries through event type id and event code, so those pairs must stay consistent.
        /// </summary>
        void setupAttendanceTypes()
        {
            // A fresh list is allocated on each call, so running the setup twice leaves no
            // duplicate catalogue entries behind.
            _attendancetypes = new List<TaAttendancePeriod>();
            // Attendance type 1 pairs with event type 1 and code 0, which is the entry event used
            // below.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -16727872, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Attendance type 2 pairs with event type 2 and code 16, which is the exit event that
            // closes the checked day.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Types 3 and 4 each begin with their own event id and code pair, as do types 6 to 14.
            // No event in this scenario carries any of these pairs.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Type 4 is both a break and work time. The calendar breaks carry their own copies of
            // this entry with BeginEventCode changed to -1, so this catalogue entry keeps code 18
            // while the break copies do not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // Attendance type 5 pairs with event type 5 and code 19, which is the lunch-break
            // event sent at the same moment as the exit. It is flagged as a break and does not
            // count as work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // The begin event id 11 here is an event type id. It is unrelated to EventID 11 of the
            // exit event below, whose event type id is 2.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Type 7 starts with event type 12 and code 26. It counts as work time and is not a
            // break.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Types 8 and 9 use begin codes 150 and 151, the highest begin codes in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = 0, BeginEventId = 19, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Types 10, 13 and 14 follow one pattern: work time, not a break, each started by its
            // own event type, with codes 101, 104 and 105.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US1", Name = "Użytkownika 1", ShortName = "", Color = -10185235, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Besides type 4, type 11 is the only entry that is a break while still counting as
            // work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak=true, AttendanceType = AdditionalsType.WorkTime });
            // Type 12 is also the entry copied into every day definition as
            // MoveEntryAttendancePeriod and MoveExitAttendancePeriod. MoveEntry and MoveExit are
            // false in every definition.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // Id 32 is added ahead of ids 27 to 31, so an entry's position in this list does not
            // match its id. It is the fourth entry flagged as a break, and like type 5 it does not
            // count as work time.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = 0, BeginEventId = 20, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime });
            // Types 27 to 31 are in the Overtimes category and are started by event types 6 to 10
            // with codes 20 to 24. No event in this scenario carries any of these pairs.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // Type 28 follows the same shape as type 27. Only its id, code, name, colour and begin
            // event pair differ.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // Like its neighbours, type 29 counts as work time. Every overtime entry in this
            // catalogue does.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // Type 30 follows the same overtime pattern, with event type 9 and code 23.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // Entries with begin id and code set to -1 are not started by any event.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 37, Code = "NN", Name = "Nowe nadgodziny", ShortName = "", Color = -16728064, PeriodType = 0, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // Code and PredefinedCode "NN" appear twice in the catalogue: on this overtime entry
            // with id 37 and on the absence entry with id 15. Only the id and the category tell
            // them apart.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 38, Code = "nn2", Name = "Nowe nadgodziny 2", ShortName = "", Color = -8323073, PeriodType = 0, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "nn2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Overtimes });
            // PeriodType 1 marks the whole-day absence types below. None of them is used here,
            // because the absence lists are left empty.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Every absence entry also has begin id and code -1. The entries differ mainly in the
            // ToWorkTime and Holiday flags. Three of them have ToWorkTime false: ids 15, 25 and
            // 34.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Ids 16 to 19 count as work time. Of these, only id 18 also has Holiday set.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Id 18 is the first absence with Holiday set. Ids 18 and 20 to 26 all have it, while
            // ids 33 to 36 do not.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Ids 20 and 21 share every flag and differ only in id, code and name.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -32513, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -32513, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Ids 22 to 24 also count as work time with Holiday set, like ids 20 and 21.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Id 25 is the only entry of the whole catalogue that has Holiday true and ToWorkTime
            // false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Id 26 closes the run of Holiday entries. Every entry from id 20 to id 26 has Holiday
            // true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Id 33 follows id 26 in the list. The absence ids skip 27 to 32, which belong to the
            // overtime and break entries above.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Id 34 is the third absence entry with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 34, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // Ids 35 and 36 count as work time without Holiday, like id 33.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 35, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
            // This is the last of the 38 entries. setupAttendanceTypes does nothing beyond
            // building this list.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 36, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absences });
        }
        /// <summary>
        /// Builds the employee, a calendar of weekdays, the attendance catalogue, the events of the
        /// checked day, and empty absence and holiday lists. It must run before SetupTest.
        /// </summary>
        void SetupEmployee()
        {
            // The start and end are the same date, so the checked period is a single day before
            // SetupTest widens it.
            _fromDateTime = new DateTime(2021, 4, 16);
            // The DateTime constructor that takes only a date sets the time to 00:00. After
            // SetupTest widens the range, the period starts at midnight of the day before, five
            // hours ahead of that day's 05:00 DayDefBegin.
            _toDateTime = new DateTime(2021, 4, 16);
            // EmploymentDate and DismissDate are DateTime.MinValue, the default DateTime value.
            // The calendar starts with an empty CalendarDays list, which the code below fills with
            // seven definitions in ascending date order.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "001",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 7,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            // Every day definition repeats the same shape with only the date shifted. The working
            // day runs from 05:00 to 05:00 of the next day, work may fall anywhere within midnight
            // to midnight, and the norm is 8 h. Weekend dates are not defined.
            TaCalendarWorkDayDef wdd;
            // This is the first of the seven definitions. The day window (DayDefBegin to
            // DayDefEnd) and the work window (StartWork to EndWork) are each 24 hours long, but
            // the work window starts and ends five hours earlier: 00:00 against 05:00 at both
            // ends. Breaks starts as an empty list and receives the fixed break just after this
            // initializer. Every precision flag is false in every definition.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 12),
                DayDefinitionId = 6496,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 12, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 13, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 12, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 13, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 12, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 12, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 12, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 12, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // The fixed break runs from 13:00 to 15:00, and its end falls exactly on the time of
            // the day's last events. It reuses type 4 but with begin code -1, so no event opens
            // it.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 12, 13, 0, 0), EndInterval = new DateTime(2021, 4, 12, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // The definition is added only after its break is attached. The order would not change
            // the content, because the list holds the very object that wdd refers to.
            _employee.Calendar.CalendarDays.Add(wdd);
            // Assigning a new object to wdd leaves the definition already in the list intact.
            // Breaks added through wdd from here on go only to this new definition.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 13),
                DayDefinitionId = 6497,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 13, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 14, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 13, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 14, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 13, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 13, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 13, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 13, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // This is the same fixed break as on the other dates: 13:00 to 15:00, two hours long.
            // It gets its own new TaAttendancePeriod copy rather than a shared instance.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 13, 13, 0, 0), EndInterval = new DateTime(2021, 4, 13, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // Two definitions are now in the list, appended in ascending date order.
            _employee.Calendar.CalendarDays.Add(wdd);
            // DayDefinitionId rises by one with each definition, from 6496 to 6502, even where the
            // dates skip the weekend.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 14),
                DayDefinitionId = 6498,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 15, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 14, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 15, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 14, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 14, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 14, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // Each break lies inside the work window of its own date. 13:00 and 15:00 are 13 and
            // 15 hours after the 00:00 StartWork, and both come before the next midnight EndWork.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 14, 13, 0, 0), EndInterval = new DateTime(2021, 4, 14, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // Three definitions are now in the list, all dated before the checked day.
            _employee.Calendar.CalendarDays.Add(wdd);
            // This is the definition for the day before the checked day. Its DayDefEnd is 05:00 on
            // the checked date, the same instant as the checked day's DayDefBegin, so the two day
            // windows meet with no gap or overlap.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 15),
                DayDefinitionId = 6499,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 15, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 16, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 15, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 16, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 15, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 15, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 15, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 15, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // This break ends 15 h 17 min before the 06:17 entry on the following date, so it
            // cannot coincide with any event of the scenario.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 15, 13, 0, 0), EndInterval = new DateTime(2021, 4, 15, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // Four definitions now precede the checked day. The first three lie wholly before the
            // widened period, which starts at midnight of the day before. Only this fourth one
            // overlaps the period.
            _employee.Calendar.CalendarDays.Add(wdd);
            // This is the checked day. Its 05:00 start puts the 06:17 entry inside it, and its
            // break ends at 15:00.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 16),
                DayDefinitionId = 6500,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 16, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 17, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 16, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 17, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 16, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 16, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 16, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 16, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // This break end coincides with both closing events below. That coincidence is the
            // edge case under test.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 16, 13, 0, 0), EndInterval = new DateTime(2021, 4, 16, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // The checked day is now in the list. Its DayDefEnd, at 05:00 of the next date, is met
            // by no following definition, because the next one is dated three days later.
            _employee.Calendar.CalendarDays.Add(wdd);
            // The next definition jumps over the weekend. Days after the checked one are present
            // so that the widened period has calendar data on its far side.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 19),
                DayDefinitionId = 6501,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 19, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 20, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 19, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 20, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 19, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 19, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 19, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 19, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // This is the first definition after the weekend, with the same break pattern. Its day
            // window begins after the widened period ends at midnight following the checked day.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 19, 13, 0, 0), EndInterval = new DateTime(2021, 4, 19, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // Six definitions are now in the list.
            _employee.Calendar.CalendarDays.Add(wdd);
            // This is the seventh and last definition, dated one day after the previous one.
            wdd = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 4, 20),
                DayDefinitionId = 6502,
                Code = "D3",
                Name = "Dzień nienormowany 8h",
                ColorCode = -4145152,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.FlexAndAdditionals,
                // time fields
                DayDefBegin = new DateTime(2021, 4, 20, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 4, 21, 5, 0, 0),
                StartWork = new DateTime(2021, 4, 20, 0, 0, 0),
                EndWork = new DateTime(2021, 4, 21, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2021, 4, 20, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 4, 20, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 4, 20, 0, 0, 0),
                BegEndWorkHour = new DateTime(2021, 4, 20, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 4,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US3", Name = "szatnia", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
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
            // This is the last fixed break of the calendar. Like the others, it uses
            // BeginEventCode -1 and Trim false.
            wdd.Breaks.Add(new TaAttendanceInterval() { AttType = TaIntervalType.Attendance, BeginInterval = new DateTime(2021, 4, 20, 13, 0, 0), EndInterval = new DateTime(2021, 4, 20, 15, 0, 0), AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = -1, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.WorkTime }, Trim = false });
            // The calendar is complete with seven definitions: four before the checked day, the
            // checked day itself, and two after the weekend.
            _employee.Calendar.CalendarDays.Add(wdd);
            #region Atttypes

            // The catalogue must be built before the events, because the events reference the same
            // type ids and codes.
            setupAttendanceTypes();
            #endregion
            #region Events
            // From the 06:17 entry to the 15:00 exit is 8 h 43 min, which is 43 min over the 8 h
            // norm, and the fixed break covers the last 2 h of that span. All three events use
            // ControlPointId 0, so entry and exit controllers differ only in Taid, Address and
            // Name. Both the list order and the EventID values (10, then 11) put the lunch-break
            // event before the exit.
            _events = new List<TaEvent>();
            // The entry event opens the day at 06:17. It lies inside the 05:00 day boundary, so it
            // is attributed to the checked day.
            _events.Add(new TaEvent
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 4, 16, 6, 17, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });
            // The lunch-break event has the same timestamp as the exit and is listed before it.
            // Both sit on the fixed break's end, so the exit must still be recognised as closing
            // the day.
            _events.Add(new TaEvent
            {
                EventID = 10,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 4, 16, 15, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 5, EventCode = 19, EventName = "Przerwa obiadowa", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });
            // The exit is sent from a different control point than the other events. Its time
            // equals that of the lunch-break event, so the order of equal timestamps matters to
            // the result.
            _events.Add(new TaEvent
            {
                EventID = 11,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 4, 16, 15, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście", Predefined = false, NonStandardInput = false, NonStandardOutput = false }
            });
            #endregion
            #region Absences
            // The absence, hourly absence and holiday lists are empty, so no absence or holiday
            // can explain or hide a missing exit.
            _absences = new List<TaAbsence>();
            #endregion
            #region Absence Hourly
            // Assigned an empty list rather than left null, so WorkPeriod.HourlyAbsences receives
            // an object like the other collections.
            _absenceHours = new List<TaAbsenceHourly>();
            #endregion
            #region Holidays
            // Holidays is set last. SetupTest reads all three of these lists, so each must be
            // assigned before it runs.
            _holidays = new List<TaHoliday>();
            #endregion
        }
        /// <summary>
        /// Rebuilds all fixtures on each run, so the result does not depend on state left by
        /// earlier tests.
        /// </summary>
        [Test]
        public void MuhannadArabIsMissingExitOK()
        {
            // The fixtures are rebuilt here directly rather than through InitializaData. The
            // effect is the same two calls in the same order.
            SetupEmployee();
            // WorkPeriod now holds the employee, the 48-hour range and the fresh lists built by
            // the line above.
            SetupTest();
            // CalculationEngine is not declared in this file, so it comes from the base class. The
            // whole period, including the neighbouring days, is passed in one call.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The history is read only after the calculation call, and the test relies on that
            // order.
            var WorkHistory = CalculationEngine.WorkHistory();
            // Only the checked day is inspected, and only for the missing-exit error code. Other
            // errors on that day or on neighbouring days do not affect the outcome.
            bool out1 = HasError(WorkHistory, new DateTime(2021, 4, 16), TaErrorCode.MissingExitEvent);
            // The test passes only when HasError reports no missing-exit entry for the checked
            // day. A true result fails the assertion, with False expected.
            Assert.AreEqual(false, out1);
        }
   }
}
