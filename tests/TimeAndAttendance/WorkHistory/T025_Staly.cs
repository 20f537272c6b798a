/*
 * Builds one fixed day of time-and-attendance input for a single employee and checks the engine's
 * computed totals against hand-worked values. SetupEmployee fills the employee, a one-day calendar
 * with one defined break, the attendance-type catalogue, two clock events (entry 06:58:20, exit
 * 15:21:20), an empty absence list and a holiday on that same date. SetupTest then wraps those
 * fields into WorkPeriod. Each test rebuilds the data in that order, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod, reads one figure from
 * CalculationEngine.WorkHistory() and asserts it. The private fields are the state shared between
 * the two setup methods, so SetupTest has to run after SetupEmployee.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test reassigns the fields below with new objects through SetupEmployee and SetupTest
    /// before calculating, so none of the input data built here carries over from one test to the
    /// next.
    /// </summary>
    [TestFixture]
    public class T025_Staly: TestBase
    {
        #region Employee and Calendar
        
        /// <summary>
        /// The single employee that both events in _events refer to through AnEmployee, and whose
        /// calendar holds the only day definition.
        /// </summary>
        TaEmployee _employee;
        /// <summary>
        /// Start of the tested range, midnight on 2013-01-14; SetupTest moves it back a day before
        /// passing it on.
        /// </summary>
        DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range, set to the same midnight as _fromDateTime so the range names
        /// one day; SetupTest moves it forward a day.
        /// </summary>
        DateTime _toDateTime;

        /// <summary>
        /// Holidays handed to the work period; it holds 2013-01-14 itself, the date the events fall
        /// on.
        /// </summary>
        List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in time order: one with event type id 1 and code 0, one with id 2 and code
        /// 16, equal to the BeginEventId and BeginEventCode of the "PR" and "PP" attendance types.
        /// </summary>
        List<TaEvent> _events;
        /// <summary>
        /// Absences for the period; created empty, so the period carries no absence records.
        /// </summary>
        List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type catalogue built by setupAttendanceTypes; each call replaces it with a
        /// new list.
        /// </summary>
        List<TaAttendancePeriod> _attendancetypes;
        
        /// <summary>
        /// Input handed to CalculationEngine.CalculateWorkResults; SetupTest rebuilds it from the
        /// fields above, so it reflects whatever SetupEmployee last stored.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        
        /// <summary>
        /// Left empty; all data is built per test rather than at construction.
        /// </summary>
        public T025_Staly()   
        {
        }



        /// <summary>
        /// Runs the same two-step setup the tests perform, employee data first and the work period
        /// second.
        /// </summary>
        public void InitializaData()
        {
            // Fills every field SetupTest reads. On a fresh instance, running SetupTest first
            // would do the range arithmetic on DateTime.MinValue, where AddDays(-1) throws
            // ArgumentOutOfRangeException, and would hand null lists to the period.
            SetupEmployee();
            // Copies the freshly built fields into a new WorkPeriod.
            SetupTest();
        }

        /// <summary>
        /// Wraps the setup fields into a new TaWorkPeriod. The lists are assigned by reference, so
        /// WorkPeriod holds the same list objects SetupEmployee created.
        /// </summary>
        private void SetupTest()
        {
            // Drops any earlier period before the new one is built.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // The range runs from 2013-01-13 00:00 to 2013-01-15 00:00, one day either side of the
            // tested date. Both events and the 05:00–17:00 day window of 2013-01-14 therefore lie
            // strictly inside it.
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
        /// Builds the catalogue in three regions: types started by a clock event (PeriodType 0),
        /// overtime types N1–N5 (AdditionalsType.Overtime) and absence types (PeriodType Absence).
        /// Each event-started and overtime entry has its own BeginEventId and BeginEventCode. Every
        /// absence entry uses -1 for both, a value no event in _events carries. Ids are not in list
        /// order: 31 and 32 sit in the first region, 26–30 in the overtime region, and 33 closes
        /// the list.
        /// </summary>
        private void setupAttendanceTypes()
        {
            #region Zalogowane
            // A new list on each call, so repeated setup never accumulates duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR": its BeginEventId 1 and BeginEventCode 0 equal the type id and code of the
            // entry event. The work-time attendance test reads its sum by this code and expects
            // 7:45.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "PP" is paired with the exit event through BeginEventId 2 and BeginEventCode 16. It
            // is one of three event-started types with ToWorkTime false, alongside "PO" and "ZP".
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "WS" is counted to work time; no event here carries its event id 3 or code 17.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "SN" is one of three entries marked IsBreak. It and "US2" keep ToWorkTime true,
            // while "PO" does not.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "PO" has IsBreak true and ToWorkTime false. The calendar break at 10:00–10:15 uses a
            // separate object with the same id 5 and code "PO", not this list entry.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "ZP" leaves the pattern of the earlier entries, where type id and event id matched:
            // type id 6 begins with event id 11 and code 25.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "DYZ" pairs type id 7 with event id 12 and code 26, and is counted to work time.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "WSZ" uses event id 18 and code 150, the only code above 105 in the catalogue.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "US1" through "US5" use consecutive event ids 13–17 and codes 101–105, all with
            // ToWorkTime true.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "US2" is the third IsBreak entry, and it is counted to work time.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "US3" follows the same pattern as "US1", with event id 15 and code 103.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "US4" uses event id 16 and code 104.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "US5" keeps IsBreak false; its Name ends with a trailing space, kept as is.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "PNP" and "P15" carry ids 31 and 32 but sit here among the event-started types, not
            // after the overtime region. Their event ids 22–23 and codes 36–37 are not used by any
            // other entry.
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
                AttendanceType = AdditionalsType.Nothing,
            });
            // "P15" has IsBreak false and ToWorkTime true, like "PNP".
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
                AttendanceType = AdditionalsType.Nothing,
            });
            #endregion
            #region Nadgodziny
            // Overtime region: ids 26–30 with event ids 6–10 and codes 20–24, all counted to work
            // time. The tests query N1 through N5 by code and expect zero for each.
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // "N2" follows "N1" with id 27, event id 7 and code 21.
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // "N3" has id 28, event id 8 and code 22.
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // "N4" has id 29, event id 9 and code 23.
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // "N5" has id 30, event id 10 and code 24, closing the overtime region.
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
                AttendanceType = AdditionalsType.Overtime,
            });
            #endregion
            #region Niezalogowane
            // Absence region: every entry has PeriodType Absence and -1 for BeginEventId and
            // BeginEventCode, and all carry AdditionalsType.NoJustifiedAbsence whatever their
            // code. "NN" is not counted to work time.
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "NU" differs from "NN" only in name, code, colour and ToWorkTime, which is true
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "DE" has the same flags as "NU".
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "ONC" is the first absence type with Holiday true; every later absence entry shares
            // it except "KR" and "CH".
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "KR" keeps Holiday false.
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "UW" has Holiday and ToWorkTime both true, like most of the following entries.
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "UB" is the only Holiday absence type with ToWorkTime false.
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            // "CH" has id 33, the highest in the catalogue, and is appended last.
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
                AttendanceType = AdditionalsType.NoJustifiedAbsence,
            });
            #endregion
        }

        /// <summary>
        /// Fills the employee, calendar, attendance types, events, absences and holidays in that
        /// order. The events reference _employee, so the employee has to exist before them.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight, marking a one-day test.
            _fromDateTime = new DateTime(2013, 01, 14, 0, 0, 0);
            _toDateTime = new DateTime(2013, 01, 14, 0, 0, 0);

            // One employee with one calendar whose day list starts empty; EmploymentDate and
            // DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz001",
                    CalendarYear = 2013,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 1,

                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            // The only calendar day, 2013-01-14, has nominal work 07:00–15:00 against an 8-hour
            // norm, inside a day window of 05:00–17:00. StartWork, EndWork, the entry and exit
            // limits and night time carry only a time of day on a fixed 2000-01-01 date.
            // WorkDayDate, DayDefBegin, DayDefEnd and BegFirstShiftDate carry the real date. Night
            // time runs 05:00–12:00, the sunday-and-holiday window runs 05:00 to 05:00, and both
            // ends have precision 60 with margin 1.
            var d = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2013, 01, 14, 0, 0, 0),
                DayDefinitionId = 2975,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Normal,
                DayDefBegin = new DateTime(2013, 01, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 01, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 01, 01, 7, 0, 0),
                EndWork = new DateTime(2000, 01, 01, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 01, 01, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 01, 01, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 01, 01, 5, 0, 0),
                NightTimeEnd = new DateTime(2000, 01, 01, 12, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 01, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 01, 01, 5, 0, 0),

                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
                EndWorkPrecision = 60,
                BeginWorkMargin = 1,
                EndWorkMargin = 1,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,

                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };
            // The day's single break, 10:00–10:15 on the real date, typed with its own "PO"
            // attendance object (id 5, ToWorkTime false). Its 15 minutes are the difference
            // between the 8-hour 07:00–15:00 span and the expected 7:45 work time.
            d.Breaks.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.UdopSwobodny,
                BeginInterval = new DateTime(2013, 01, 14, 10, 0, 0),
                EndInterval = new DateTime(2013, 01, 14, 10, 15, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 5,
                    Code = "PO",
                    Name = "Przerwa obiadowa",
                    ShortName = "",
                    Color = -983041,
                    PeriodType = 0,
                    BeginEventId = 5,
                    BeginEventCode = 19,
                    PredefinedCode = "PO",
                    ToWorkTime = false,
                    Holiday = false,
                    ToLeaveAllowance = false,
                    AttendanceType = AdditionalsType.Nothing,
                },
                Trim = false
            });
            // Attaches the day to the calendar only after d is fully built, including its break.
            _employee.Calendar.CalendarDays.Add(d);


            // The catalogue is built here, between the calendar and the events.
            setupAttendanceTypes();

            // Two events for the same employee, entry then exit. Their span, 06:58:20 to 15:21:20,
            // is exactly 8:23:00, the total time one test expects.
            _events = new List<TaEvent>();
            // Entry at 06:58:20, 1 min 40 s before StartWork 07:00, at the control point with
            // address 3; event type id 1, code 0.
            _events.Add(new TaEvent()
            {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2013, 01, 14, 6, 58, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Exit at 15:21:20, 21 min 20 s after EndWork 15:00, at the control point with address
            // 4; event type id 2, code 16.
            _events.Add(new TaEvent()
            {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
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
                EventDate = new DateTime(2013, 01, 14, 15, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            #region Nieobecności

            // No absences for the day.
            _absences = new List<TaAbsence>();
            #endregion

            #region Święta

            // A single holiday on the tested date, with an empty name.
            _holidays = new List<TaHoliday>();
            _holidays.Add(new TaHoliday()
            {
                HolidayName = "",
                HolidayDate = new DateTime(2013, 1, 14, 0, 0, 0)
            });
            #endregion
        }
        #endregion

        #region Tests
        /// <summary>
        /// Work time: 07:00–15:00 is 8:00, and removing the 10:00–10:15 break leaves 7:45. The 1
        /// min 40 s before 07:00 and the 21 min 20 s after 15:00 are not part of the expected
        /// figure.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Rebuilds all inputs first, the same two steps every test here repeats.
            SetupEmployee();
            SetupTest();

            // Each query below follows this call on the same freshly built WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // GetCalcTimePeriod is checked against the counted 7:45. GetTimePeriod in the next
            // test is checked against the raw 8:23.
            var isWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(7, 45, 0), isWorkTime);
        }

        /// <summary>
        /// Total time expects the raw span between the two events, 15:21:20 − 06:58:20 = 8:23:00,
        /// with neither the break nor the minutes outside 07:00–15:00 removed.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var isTotalTime = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 23, 0), isTotalTime);
        }

        /// <summary>
        /// The same 7:45 as the overall work time, read as the "PR" attendance sum, so all of the
        /// day's counted work is expected under that one type.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var isWorkTimeAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(7, 45, 0), isWorkTimeAttendance);
        }

        /// <summary>
        /// The night window 05:00–12:00 overlaps nominal work from 07:00 to 12:00, which is 5:00;
        /// less the 10:00–10:15 break, that gives 4:45. The 1 min 40 s before 07:00 add nothing to
        /// the expected value.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var nightTime = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(4, 45, 0), nightTime);
        }

        /// <summary>
        /// Total overtime is expected to be zero even though the exit comes 21 min 20 s after
        /// 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var isOvertime = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), isOvertime);
        }

        /// <summary>
        /// Per-code overtime checks, N1 here and N2–N5 in the following tests, each expect zero,
        /// matching the zero total above.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var isOvertimeN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), isOvertimeN1);
        }

        /// <summary>
        /// "N2" is expected to hold no time.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var isOvertimeN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), isOvertimeN2);
        }

        /// <summary>
        /// "N3" is expected to hold no time.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var isOvertimeN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), isOvertimeN3);
        }

        /// <summary>
        /// "N4" is expected to hold no time.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var isOvertimeN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            
            Assert.AreEqual(new TimeSpan(0, 0, 0), isOvertimeN4);
        }

        /// <summary>
        /// "N5" is expected to hold no time.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var isOvertimeN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), isOvertimeN5);
        }

        /// <summary>
        /// Sunday-and-holiday time expects 7:45, equal to the work time. 2013-01-14 is in
        /// _holidays, and the day's window runs 05:00 to 05:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            
            var isSunAndHoliday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(7, 45, 0), isSunAndHoliday);
        }

        /// <summary>
        /// Delays are expected to be zero because the entry at 06:58:20 comes before StartWork
        /// 07:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var isDelays = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), isDelays);
        }

        /// <summary>
        /// Earlier exits are expected to be zero because the exit at 15:21:20 comes after EndWork
        /// 15:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var isEarlierExits = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), isEarlierExits);
        }

        #endregion
    }
}
