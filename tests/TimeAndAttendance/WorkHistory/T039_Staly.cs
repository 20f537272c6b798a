/*
 * Runs one employee's single working day (2015-01-14, fixed 06:00–14:00 schedule) through
 * CalculationEngine and checks the figures it reports. SetupEmployee fills the shared private
 * fields with the employee and calendar, the attendance-type catalogue, five clock events, and
 * empty absence and holiday lists. SetupTest must run after it, because it copies those fields
 * into a new TaWorkPeriod. Each test rebuilds that state itself, runs CalculateWorkResults on
 * WorkPeriod and then reads a single result from WorkHistory(). The results checked are work,
 * total and PR time, night time, overtimes, Sunday/holiday time, delays and earlier exits.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// The fixture has no [SetUp] method, so every test calls SetupEmployee and SetupTest itself.
    /// Each test therefore starts from freshly built lists and objects, and nothing one test does
    /// carries over to the next.
    /// </summary>
    [TestFixture]
    public class T039_Staly : TestBase
    {
        /// <summary>
        /// Employee with a one-day calendar; it is set by SetupEmployee and is also the AnEmployee
        /// of every event.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the scenario range, set by SetupEmployee to midnight of 2015-01-14; SetupTest
        /// moves it back one day when building WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the scenario range, equal to _fromDateTime, so the range covers a single day;
        /// SetupTest moves it forward one day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holidays passed to the work period; SetupEmployee leaves this empty, so no date in the
        /// range is a holiday.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events for the day, added in no time order and including one marked deleted;
        /// SetupEmployee fills this list.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences passed to the work period; this list is empty, so the absence attendance types
        /// in the catalogue are defined but never used.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types built by setupAttendanceTypes. Events are tied to these
        /// types through matching event type ids and codes.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults. SetupTest replaces it with a new
        /// instance on each call, so it must be rebuilt after any change to the private fields.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        //------------------------------------------------------------------------------------------
        public T039_Staly()
        {
        }

        //------------------------------------------------------------------------------------------
        private void SetupTest()
        {
            // Drops any period left over from an earlier call before a new one is built from the
            // current field values.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // The range becomes 2015-01-13 00:00 to 2015-01-15 00:00, while the calendar defines
            // only 2015-01-14. The lists are passed by reference, so changing a field list after
            // this call also changes what WorkPeriod sees.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),                //potrzebne w obliczeniach
                ToDateTime = _toDateTime.AddDays(1),            //potrzebne w obliczeniach
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        //------------------------------------------------------------------------------------------
        public void InitializaData()
        {
            //inicializaja sekewncji wszystkich przypadków
            SetupEmployee();
            // The order matters: SetupTest reads _employee, the dates and the lists, all of which
            // SetupEmployee assigns. Calling SetupTest first would build a period from null or
            // default values.
            SetupTest();
        }


        //-----------------------------
        #region SetupTypyObecnosci

        private void setupAttendanceTypes()
        {
            // A new list on each call, so calling SetupEmployee again does not add the catalogue
            // twice.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR is started by event type id 1 with code 0, the same id and code as the "Wejście"
            // events below, and it counts toward work time. In the expected results it holds
            // presence inside the 06:00–14:00 schedule.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // PP is started by event type id 2 with code 16, matching the final 17:02 "Wyjście"
            // event. ToWorkTime is false, so time in this type is not counted as work.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // WS is started by event type id 3 with code 17, matching the 12:23 business exit.
            // ToWorkTime is true, so the 12:23–13:24 gap is expected to count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // SN is a break (IsBreak true) that still counts toward work time; no event in this
            // scenario uses its type id 4 or code 18.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // PO is a break that does not count toward work time (IsBreak true, ToWorkTime false);
            // no event uses type id 5 or code 19.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // ZP is a non-work type started by event type id 11 with code 25; no event here uses
            // it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // DYZ counts toward work time and is started by event type id 12 with code 26; no
            // event here uses it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // WSZ is started by event type id 18 with code 150. The only event with that type, at
            // 14:21:20, is marked IsDeleted, so the expected totals depend on it not being
            // counted.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // US1–US5 (type ids 9–13) are started by event codes 101–105. Only US2 is flagged as a
            // break, and all five count toward work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // US2 is flagged IsBreak and counts toward work time, the same combination as SN.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // US3 uses event type id 15 with code 103, and like the other US types no event in
            // this scenario triggers it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // US4 uses event type id 16 with code 104; it counts toward work time and is not a
            // break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // US5 is not flagged as a break even though its Name suggests one; the calculation can
            // only go by IsBreak, not by the name.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // Attendance type ids 31 and 32 are added before 26–30, so ids in this list are not in
            // ascending order, and nothing here relies on that order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            // P15 is started by event type id 23 with code 37; it counts toward work time and is
            // not a break.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceLocal
            });
            //---
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NormalHour
            });
            // N1–N5 (type ids 26–30) use AttendanceType NormalHour rather than AbsenceLocal. The
            // per-code overtime tests read their sums by these codes and expect every one to be
            // zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NormalHour
            });
            // N3 is started by event type id 8 with code 22; no event in this scenario uses it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NormalHour
            });
            // N4 is started by event type id 9 with code 23; no event in this scenario uses it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NormalHour
            });
            // N5 is started by event type id 10 with code 24 and is the last of the overtime codes
            // checked by the tests.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.WorkTime,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NormalHour
            });
            //--------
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
                AttendanceType = AdditionalsType.AbsenceUnexcused

            });
            // From NN on, every type has PeriodType Absence and BeginEventId and BeginEventCode of
            // -1, so no clock event can start them. They could only come from _absences, which is
            // empty here.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // DE is an absence type that counts toward work time and is not flagged Holiday.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // ONC is the first absence type with Holiday true. The Holiday flag is set on ONC and
            // UW through UO, but not on NN, NU, DE, KR or CH.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // KR uses the same Color value as NN; no rule here requires colours to be unique.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UW counts toward work time and is flagged Holiday, the same combination as UWZ, UM,
            // UT, UWY and UO.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UWZ has the same flags as UW and differs only in id, code and name.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UM counts toward work time and is flagged Holiday.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UT has the same flags as UM.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UWY counts toward work time and is flagged Holiday.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UB is the only Holiday-flagged type with ToWorkTime false.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // UO counts toward work time and is flagged Holiday.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
            // CH uses type id 33, the highest in the catalogue, and is added last; it counts
            // toward work time and is not flagged Holiday.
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
                AttendanceType = AdditionalsType.AbsenceUnexcused
            });
        }
        #endregion
        #region SetupPracownik

        /// <summary>
        /// Rebuilds the whole scenario on each call: dates, employee, calendar day, attendance
        /// catalogue, events and empty absence and holiday lists. Because it assigns new lists,
        /// state from an earlier test cannot leak in.
        /// </summary>
        private void SetupEmployee()
        {
            // Both range ends sit at midnight of the same day; SetupTest widens them into a window
            // of 13th 00:00 to 15th 00:00.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // Equal to _fromDateTime, so the unwidened range is exactly the single calendar day
            // defined below.
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);

            //------pracownik
            _employee = new TaEmployee
            {
                EmployeeId = 15,
                EmployeeTaid = "100",
                LastName = "Winland",
                FirstName = "Clark",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },

                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            // The only calendar day: a fixed shift, 06:00–14:00, whose 8 h WorkHoursNorm equals
            // EndWork − StartWork. Time-of-day fields use the date 2000-01-01 while the
            // date-bearing fields use 2015-01-14. The day window runs 04:00–18:00, and every event
            // (05:54:20 to 17:02) falls inside it. Both precision flags are off, so the 30/15
            // precision values and 5/3 margins are set but flagged disabled.
            var dzien = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.WorkingDay,
                WorkingTimeType = TaWorkingTimeType.Fixed,
                DayDefBegin = new DateTime(2015, 1, 14, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 14, 18, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 4, 0, 0),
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
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // Until this Add the calendar has no days; this line is what attaches the 2015-01-14
            // definition to the employee.
            _employee.Calendar.CalendarDays.Add(dzien);

            // Must run before the events are used, because the events' type ids and codes only
            // gain meaning through this catalogue.
            setupAttendanceTypes();

            // The list below is filled in this order: entry 05:54:20, deleted WSZ exit 14:21:20,
            // business exit 12:23, exit 17:02, entry 13:24. It is not in time order.
            _events = new List<TaEvent>();

            //================================
            _events.Add(new TaEvent
            {
                EventID = 225,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 5, 54, 20),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });

            // Marked IsDeleted. If this WSZ exit at 14:21:20 were used, it would fall inside the
            // 13:24–17:02 stretch and change the expected PR and work times.
            _events.Add(new TaEvent
            {
                EventID = 246,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 14, 21, 20),
                IsDeleted = true,
                TaType = new TaEventType { EventTypeId = 18, EventCode = 150, EventName = "Wyjście służbowe z automatycznym zamknięciem" }
            });

            // The business exit at 12:23 pairs with the 13:24 entry, giving a WS interval of 1 h 1
            // min.
            _events.Add(new TaEvent
            {
                EventID = 689,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 12, 23, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 3, EventCode = 17, EventName = "Wyjście służbowe" }
            });

            // The final exit at 17:02, three hours after the 14:00 scheduled end. The total-time
            // expectation of 11:08 equals 17:02 − 05:54 counted in whole minutes.
            _events.Add(new TaEvent
            {
                EventID = 690,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 17, 2, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });

            // The return entry at 13:24, added after the 17:02 exit, so the result must not depend
            // on insertion order.
            _events.Add(new TaEvent
            {
                EventID = 692,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2015, 1, 14, 13, 24, 0),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });

            // No absences, so none of the Absence-type codes can appear in the results.
            _absences = new List<TaAbsence>();
            // No holidays, and 2015-01-14 is a Wednesday, which is consistent with the zero
            // Sunday/holiday expectation.
            _holidays = new List<TaHoliday>();
        }


        #endregion

        //------------------------------------------------------------------------------------------

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            // This pair of calls must come before CalculateWorkResults, so that WorkPeriod holds
            // freshly built data.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Read after CalculateWorkResults, because WorkHistory() returns the figures from that
            // call. The expected 8:00 equals PR 6:59 (06:00–12:23 is 6:23, plus 13:24–14:00 is
            // 0:36) plus the 1:01 WS interval (12:23–13:24).
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // Assert
            Assert.AreEqual(new TimeSpan(8, 0, 0), timeFromJson);
        }

        /// <summary>
        /// Checks total presence time, which includes time outside the 06:00–14:00 schedule.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            // Each test rebuilds the scenario, so this one does not depend on the others or on
            // their order.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected 11:08. The second-precise span 05:54:20–17:02:00 is 11:07:40, so the
            // expectation matches the minute-level difference 17:02 − 05:54, not the raw seconds.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetTimePeriod();//Total = total time

            // Assert
            Assert.AreEqual(new TimeSpan(11, 8, 0), timeFromJson);
        }

        /// <summary>
        /// Checks time booked to the PR attendance type alone.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected 6:59, which is presence clipped to the 06:00–14:00 schedule minus the WS
            // gap: 06:00–12:23 (6:23) plus 13:24–14:00 (0:36). Neither the 05:54 early arrival nor
            // anything after 14:00 is in PR.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            // Assert
            Assert.AreEqual(new TimeSpan(6, 59, 0), timeFromJson);
        }

        /// <summary>
        /// Checks night time for a day with the night window 22:00–06:00.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected zero, although the 05:54:20 entry is six minutes before the 06:00
            // NightTimeEnd. The test therefore requires that those pre-schedule minutes not be
            // counted as night time.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetNightTime();

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        /// <summary>
        /// Checks the overall overtime sum, and the N1–N5 tests below check each code on its own.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected zero, even though presence runs from 14:00 to 17:02 after the scheduled
            // end; that time is not counted as overtime in this scenario.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetOvertimesSum();

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson); //N1=n2=n3=n4=n5 = 0
        }
        //==========================
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            // Each per-code test repeats the full setup and calculation, so a failure points to
            // one code without relying on the overall overtime test.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sum for the N1 attendance code, expected zero in line with the zero overall
            // overtime.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            // Fresh scenario for the N2 check.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sum for N2, expected zero.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson); //n2=0
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            // Fresh scenario for the N3 check.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sum for N3, expected zero.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            // Fresh scenario for the N4 check.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sum for N4, expected zero.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            // Fresh scenario for the N5 check.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sum for N5, expected zero. Together, the five per-code sums match the zero total
            // from GetOvertimesSum.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        //==========================

        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            // The holiday list is empty and 2015-01-14 is a weekday, so no Sunday or holiday time
            // is expected.
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected zero. SundayAndHolidayStartTime (05:00) is set on the day definition but
            // has nothing to apply to on a Wednesday with no holidays.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetSunAndHolidays();

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        /// <summary>
        /// Checks lateness against the 06:00 StartWork.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected zero because the first entry, 05:54:20, comes before the 06:00 start.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetDelays();

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }

        /// <summary>
        /// Checks early leaving against the 14:00 EndWork.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            // Act
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Expected zero. The 12:23 exit is a WS business exit, the 14:21:20 exit is marked
            // deleted, and the last real exit at 17:02 is after 14:00.
            TimeSpan timeFromJson = CalculationEngine.WorkHistory().GetEarlierExits();

            // Assert
            Assert.AreEqual(new TimeSpan(0, 0, 0), timeFromJson);
        }
    }
}
