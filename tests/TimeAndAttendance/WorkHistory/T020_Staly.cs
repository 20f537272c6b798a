/*
 * Tests a time-and-attendance calculation for one employee's single workday, 2 Jan 2013, which is
 * scheduled 7:00–15:00 with an 8-hour norm. SetupEmployee fills private fields with the employee
 * and calendar, the attendance categories, one entry reading, one deleted exit and three live
 * exits, plus empty absence and holiday lists. SetupTest then copies those fields into a fresh
 * WorkPeriod. Each test runs the two steps in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, reads one figure from CalculationEngine.WorkHistory()
 * and compares it with a fixed TimeSpan: 10:09 for worked, total and "PR" time, and zero for every
 * other figure.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for one employee on one fixed 7–15 workday. Every test rebuilds its data from
    /// scratch, so no test depends on another having run first or on the order the tests run in.
    /// </summary>
    [TestFixture]
    public class T020_Staly : TestBase
    {
        /// <summary>
        /// Shared by the calendar, the work period and every reading. Each TaEvent's AnEmployee
        /// points at this same instance, because SetupEmployee assigns the employee before it
        /// builds the readings.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested range. SetupTest moves it back one day instead of using it as it
        /// stands.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the requested range, equal to the start here. SetupTest moves it forward one day,
        /// so a range with no length becomes two days wide.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Stays empty in this fixture, but SetupTest still passes the list object itself, not
        /// null, as the work period's Holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds every reading in the order SetupEmployee adds it, including the one flagged
        /// IsDeleted.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// An empty list handed to the work period, so the absence categories in
        /// setupAttendanceTypes have no absence record to match.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Category list built by setupAttendanceTypes. SetupTest hands this same list to the work
        /// period as AttendanceTypes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Public so TestBase or the calculation can reach the period under test. It is replaced on
        /// every SetupTest call, so each test gets a new instance.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Must run after SetupEmployee. It reads the employee, event, absence, holiday and
        /// attendance-type fields that SetupEmployee fills, and would pass nulls if run first.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;
            // The range is widened by one day on each side. With both dates set to 2 Jan 2013 this
            // gives 1 Jan 00:00 to 3 Jan 00:00, so the whole calculated day sits inside the range.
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
        /// Same two-step setup the tests do inline, in the same order: the employee first, then the
        /// work period built from it.
        /// </summary>
        public void InitializaData()
        {
            // Creates new objects for every field, so calling this a second time replaces the
            // earlier data instead of adding to it.
            SetupEmployee();
            // Reads the fields that were just filled. If the two calls were swapped after any
            // earlier setup had run, the work period would be built from the previous call's data.
            SetupTest();
        }

        /// <summary>
        /// Attendance categories the calculation resolves by code. The tests query "PR" and "N1" to
        /// "N5" by these codes, so renaming a code breaks the matching assertion. Ids are not added
        /// in ascending order; 31 and 32 come before 26 to 30.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call keeps repeated setups from piling up duplicate categories
            // that share the same codes.
            _attendancetypes = new List<TaAttendancePeriod>();
            // Its BeginEventCode of 0 equals the EventCode of the morning entry reading. Its code
            // "PR" is the one the work-time attendance test sums.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = 0,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // Its BeginEventCode of 16 equals the EventCode of every exit reading below.
            // ToWorkTime is false, so time booked here does not count as work.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = 0,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // "WS" counts toward work time like "PR", but no reading below carries its begin code
            // 17.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = 0,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // Both this category and the next are breaks (IsBreak true), but only this one counts
            // toward work time. No reading below carries their begin codes 18 or 19.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = 0,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = 0,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // For "ZP" and every category after it, BeginEventId no longer equals AttendanceTypeId
            // (6 against 11 here). With "PP", it is one of only two non-break, event-driven
            // categories that do not count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = 0,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // The begin code 26 of "DYZ" directly follows the 25 of "ZP". No reading carries
            // either code.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = 0,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // "WSZ" has the highest begin code in the list, 150. Only two event types occur in the
            // readings: id 1 with code 0 and id 2 with code 16. These match "PR" and "PP" on both
            // BeginEventId and BeginEventCode.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = 0,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // The five "US" categories take begin codes 101 to 105 and begin events 13 to 17, one
            // step per category. None of those codes appears among the readings.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = 0,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // "US2" is the only "US" category with IsBreak true. Like "SN", it is a break that
            // still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = 0,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.WorkTime
            });
            // "US3" and "US4" below carry identical flags. They differ only in id, code, name,
            // colour and begin event.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = 0,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = 0,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // "US5" keeps IsBreak false, unlike "US2", and otherwise shares the flags of "US3" and
            // "US4".
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = 0,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });

            // Ids 31 and 32 are placed between the "US" block and the overtime block. Their begin
            // codes 36 and 37 are carried by no reading.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = 0,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // "P15" has the same flags as "PNP": it counts toward work time and is not a break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = 0,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });

            // The overtime categories N1 to N5 are the only ones built with AttendanceType 0; all
            // the other event-driven types use 5. The per-category overtime tests expect zero for
            // each of them on this day.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = 0,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // Begin codes run from 20 for "N1" to 24 for "N5", and begin events from 6 to 10, one
            // step per category. No reading carries any of these codes.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = 0,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = 0,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = 0,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });
            // "N5" closes the overtime block. All five overtime categories set ToWorkTime true and
            // IsBreak false, so they differ only in identity, name, colour and begin event.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = 0,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtimes
            });

            // Absence categories have no begin event (BeginEventId and BeginEventCode are -1). The
            // absence list below stays empty, so none of them applies in this fixture.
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
                AttendanceType = AdditionalsType.Absences
            });
            // "NU" differs from "NN" only in identity, name, colour and ToWorkTime, which is true
            // here.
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
                AttendanceType = AdditionalsType.Absences
            });
            // "DE" has the same flags as "NU" and "KR": it counts toward work time and Holiday is
            // false.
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
                AttendanceType = AdditionalsType.Absences
            });
            // Among absences, Holiday is true only for the leave and family-care kinds. ToWorkTime
            // is false only for unexcused absence and unpaid leave.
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
                AttendanceType = AdditionalsType.Absences
            });
            // "KR" reuses the same colour value as "NN".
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
                AttendanceType = AdditionalsType.Absences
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
                AttendanceType = AdditionalsType.Absences
            });
            // "UWZ" carries exactly the same flags as "UW" above it.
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
                AttendanceType = AdditionalsType.Absences
            });
            // "UM" and "UT" below carry identical flags and differ only in identity, name and
            // colour.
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
                AttendanceType = AdditionalsType.Absences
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
                AttendanceType = AdditionalsType.Absences
            });
            // "UWY" has the same flags as "UM" and "UT".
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
                AttendanceType = AdditionalsType.Absences
            });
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
                AttendanceType = AdditionalsType.Absences
            });
            // "UO" is the last of ids 19 to 25, which are added in ascending order, unlike the
            // overtime block.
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
                AttendanceType = AdditionalsType.Absences
            });

            // "CH" has id 33, the highest in the list, and is added last even though ids 26 to 32
            // exist. Holiday is false here, unlike the leave kinds above.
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
                AttendanceType = AdditionalsType.Absences
            });
        }

        /// <summary>
        /// Builds the whole day. It sets the date range, the employee and calendar with one day
        /// definition, the attendance categories, the readings, and empty absence and holiday
        /// lists. SetupTest must follow it.
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end are the same date. The range is only widened later in SetupTest.
            _fromDateTime = new DateTime(2013, 1, 2, 0, 0, 0);
            // Same value as _fromDateTime and as the calendar day's WorkDayDate. The range, the
            // calendar and the readings all fall on 2 Jan 2013.
            _toDateTime = new DateTime(2013, 1, 2, 0, 0, 0);
            // EmploymentDate and DismissDate are both DateTime.MinValue, the same value later
            // given to DelayAfterTime and EarlierExitBeforeTime. The calendar starts with an empty
            // day list that is filled below.
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2013,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // Time-of-day fields carry the dummy date 1 Jan 2000, so only their clock part is set.
            // DayDefBegin, DayDefEnd and BegFirstShiftDate carry the real date.
            var d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2013, 1, 2, 0, 0, 0),
                DayDefinitionId = 2968,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.NormalWork,
                DayDefBegin = new DateTime(2013, 1, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 2, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 2, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30, //Dokładność co...
                EndWorkPrecision = 30, //Dokładność co...
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The calendar holds just this one day, so the one-day widening on each side of the
            // period adds no scheduled days.
            _employee.Calendar.CalendarDays.Add(d);
            // Runs here so the categories exist before SetupTest copies them into the work period.
            setupAttendanceTypes();
            // Each reading gets its own TaControlPoint and TaEventType instances. All control
            // points have IsActive false, an empty IpAddress and port 0, and differ only in Taid,
            // address and name.
            _events = new List<TaEvent>();
            // The only entry reading is at 6:51:30, before the 7:00 start, so the delays test
            // expects zero.
            _events.Add(new TaEvent
            {
                EventID = 8,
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
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 2, 6, 51, 30),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                }
            });
            // This 15:20:40 exit is marked deleted. Results must not depend on it: counting it
            // would end the day well before the expected 10:09.
            _events.Add(new TaEvent
            {
                EventID = 30,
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
                EventDate = new DateTime(2013, 1, 2, 15, 20, 40),
                IsDeleted = true,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // The three live exits are not in time order in the list (17:21, 17:01, 16:59). The
            // expected results hold only if the calculation does not rely on list order.
            _events.Add(new TaEvent
            {
                EventID = 756,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "8",
                    Address = 8,
                    Name = "Terminal DALDEFEN Wyjściowy",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 2, 17, 21, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // This reading and the next come from a control point named for entry, yet their event
            // type is the exit type with code 16.
            _events.Add(new TaEvent
            {
                EventID = 757,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "7",
                    Address = 7,
                    Name = "Terminal DALDEFEN Wejściowy",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 2, 17, 1, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // At 16:59 this is the earliest live exit and the only one before 17:00, the value of
            // both DayDefEnd and LaterExitTime. The 17:01 and 17:21 exits fall after 17:00.
            _events.Add(new TaEvent
            {
                EventID = 758,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = "7",
                    Address = 7,
                    Name = "Terminal DALDEFEN Wejściowy",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 2, 16, 59, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // No absences and no holidays. 2 Jan 2013 is a Wednesday, so the Sunday-and-holiday
            // test expects zero.
            _absences = new List<TaAbsence>();
            // Empty like _absences. SetupTest passes this list as the work period's Holidays.
            _holidays = new List<TaHoliday>();
        }

        #region test & prepare testdata

        /// <summary>
        /// Calculated work time for the day is expected to be 10:09. The total-time and "PR"
        /// attendance tests expect the same figure, so all three must move together if the data
        /// changes.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeOK()
        {
            // SetupTest replaces WorkPeriod, so the calculation never receives a period object
            // left over from another test.
            SetupEmployee();
            SetupTest();

            // The calculation runs on the period just built. The figure checked is then read from
            // WorkHistory(), not from WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res1 = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // 10:09 is 609 minutes, 129 more than the 480-minute WorkHoursNorm. From the 6:51:30
            // entry to the 17:21 exit is 10:29:30, so the expected figure is 20 min 30 s shorter
            // than that raw span and carries no seconds.
            Assert.AreEqual(new TimeSpan(10, 9, 0), res1);
        }

        /// <summary>
        /// Same setup and calculation as the worked-time test. Only the figure read differs:
        /// GetTimePeriod instead of GetCalcTimePeriod.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Expected to equal the calculated time on this data. If the two ever part, only one
            // of the two tests fails, which shows which figure moved.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(10, 9, 0), res1);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Queries by the code string, so it must stay in step with the Code of the first
            // category in setupAttendanceTypes.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Expected to match the day's calculated total exactly, so all of the calculated 10:09
            // is expected under this one code.
            Assert.AreEqual(new TimeSpan(10, 9, 0), res1);
        }

        /// <summary>
        /// Zero because no reading falls in the 22:00–6:00 night window.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsNightTimeOK()
        {
            // The night window comes from the day definition: NightTimeBegin 22:00 and
            // NightTimeEnd 6:00, so the window crosses midnight.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The entry at 6:51:30 is 51 min 30 s after 6:00, and the last live exit at 17:21 is 4
            // h 39 min before 22:00.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        /// <summary>
        /// Zero overall, and each per-category test below expects zero too, even though 10:09 is
        /// more than the 8-hour norm.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeOK()
        {
            // The day definition has an empty Overtimes interval list and OvertimeCalcType 1. The
            // assertion expects zero with those settings despite the 129 minutes above the norm.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan res1 = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        /// <summary>
        /// The five per-category tests below repeat the same steps and differ only in the code
        /// passed, "N1" to "N5". Keeping them separate shows which category picks up time if the
        /// overall overtime figure stops being zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N1" is looked up among the categories, where its begin code is 20. No reading
            // carries that code.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N2" has begin code 21, which no reading carries.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N3" has begin code 22, which no reading carries.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N4" has begin code 23, which no reading carries.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // "N5" has begin code 24, which no reading carries.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        /// <summary>
        /// The only calendar day has WorkingTimeType NormalWork and WorkDayType 0, and the holiday
        /// list passed in is empty.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The day definition sets SundayAndHolidayStartTime to 5:00, yet the expected figure
            // for this day is zero.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);
        }

        /// <summary>
        /// Zero because the entry at 6:51:30 comes before the 7:00 start of work.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsDelaysOK()
        {
            // Setup runs again here, so the deleted exit and the out-of-order exits are present
            // exactly as the other tests see them.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The entry comes 8 min 30 s before the 7:00 StartWork. On this day BeginWorkMargin is
            // 5 and BeginWorkPrecisionEnabled is false.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);

        }
        /// <summary>
        /// Zero because the last live exit, at 17:21, comes after the 15:00 end of work, and the
        /// earlier 15:20:40 exit is deleted.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Whatever their list order, the earliest live exit at 16:59 is 1 h 59 min after the
            // 15:00 EndWork, and the latest, at 17:21, is 2 h 21 min after it.
            TimeSpan res1 = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), res1);

        }
        #endregion
    }

}
