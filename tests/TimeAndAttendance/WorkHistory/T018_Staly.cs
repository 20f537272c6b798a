/*
 * Checks the time-and-attendance calculation for one employee on a single day. The day has one
 * entry at 06:51:30 and four exits between 15:20:40 and 17:21:00, one of them marked deleted, a
 * 07:00–15:00 planned shift with an 8-hour norm, and two configured overtime intervals.
 * SetupEmployee fills the fixture fields with the employee, calendar, attendance types and events,
 * and SetupTest wraps those fields into the WorkPeriod passed to
 * CalculationEngine.CalculateWorkResults. Every test repeats that order, reads one total from
 * CalculationEngine.WorkHistory() and compares it with an expected TimeSpan. Together the asserts
 * fix 10:08 of total time, split into 8:00 of PR and 2:08 of N1, with zero night, Sunday/holiday,
 * delay and earlier-exit time.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture whose fields hold the scenario input. SetupEmployee rebuilds all of them at
    /// the start of every test, so the input of one test does not depend on what an earlier test in
    /// the same fixture left in the fields.
    /// </summary>
    [TestFixture]
    public class T018_Staly : TestBase
    {
        /// <summary>
        /// Employee under test. It owns the calendar with the one configured day, and every event
        /// points back at this same instance through AnEmployee.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the tested range, at midnight of the tested day. SetupTest moves it one day
        /// earlier before passing it on, so this field itself is never the range handed to the
        /// engine.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the tested range, set to the same midnight as _fromDateTime, so the range covers
        /// one day. SetupTest adds one day after it.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday list. SetupEmployee leaves it empty, which agrees with the zero expected by the
        /// Sunday-and-holiday test.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in the order they were added, which is by EventID and not by time. The
        /// entry and the four exits here are the only time records the work period carries.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absence records. They are left empty, so the work period carries no absence entries even
        /// though the type catalogue defines absence codes.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types filled by setupAttendanceTypes. Every code the tests query
        /// (PR and N1 to N5) has exactly one entry in it.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults. SetupTest rebuilds it from whatever
        /// the fields hold at that moment, so it must be rebuilt after any change to them.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Constructor does no setup. All scenario state is built per test by SetupEmployee and
        /// SetupTest.
        /// </summary>
        public T018_Staly()
        {
        }

        /// <summary>
        /// Builds WorkPeriod from the fields, so it must run after SetupEmployee. Otherwise
        /// _fromDateTime is default(DateTime), which equals DateTime.MinValue, and AddDays(-1) on
        /// it throws ArgumentOutOfRangeException. The lists would also still be null.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The range passed on spans three days, from the day before to the day after the
            // tested day. Only the tested day has a calendar definition and events, so the extra
            // days have no input of their own.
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
        /// Runs the two setup steps in the order every test uses. SetupEmployee comes first because
        /// SetupTest reads the fields it fills.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with 33 types. Ids 1 to 33 are each used once, but the entries
        /// are added in a fixed order rather than by id. Interval types (apIntervalOfAttendance)
        /// carry the BeginEventId and BeginEventCode of the event that opens them, while absence
        /// types (apAbsence) carry -1 in both. The types differ mainly in ToWorkTime, Holiday,
        /// IsBreak and AttendanceType. ToLeaveAllowance is false and ShortName is empty in every
        /// entry.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call. Repeated calls from SetupEmployee therefore replace the
            // catalogue instead of appending duplicate codes.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR opens on event type id 1 and code ecWejście, the same id and code that event 1
            // carries. The PR test expects 8:00, which equals the day's WorkHoursNorm.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 1,
                BeginEventCode = (int)TaEventTypeCode.ecWejście,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
 
            });

            // PP opens on event type id 2 and code ecWyjście, the same id and code that events 2
            // to 5 carry. Unlike PR, PP has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 2,
                BeginEventCode = (int)TaEventTypeCode.ecWyjście,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // Interval types from here through US5 share one shape. Apart from names and colours,
            // only the code, event id, event code, ToWorkTime and IsBreak change, and
            // AttendanceType stays atNieobecnosc.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 3,
                BeginEventCode = (int)TaEventTypeCode.ecWyjścieSłużbowe,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // SN is one of three types with IsBreak true, together with PO and US2. It still has
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 4,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaWlasna_Sniadanie,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // PO is the only type that is both a break (IsBreak true) and outside work time
            // (ToWorkTime false).
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 5,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaWlasna_Obiad,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // From here the event ids stop matching the type ids. ZP, type 6, opens on event id 11
            // and has ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 11,
                BeginEventCode = (int)TaEventTypeCode.ecZwolWlasny,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // DYZ opens on event id 12 with ecZwolWlasnyNaDyzur. Unlike ZP on event id 11, it has
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 12,
                BeginEventCode = (int)TaEventTypeCode.ecZwolWlasnyNaDyzur,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // WSZ uses event id 18, while US1 to US5 below use 13 to 17, so event ids are not
            // assigned in list order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 18,
                BeginEventCode = (int)TaEventTypeCode.ecWyjściePomocnicze3_WyjścieSłużboweZAutomatycznymZamkniętiem,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // US1 to US5 open on event ids 13 to 17 and event codes ecPrzerwaUżytkownika1 to
            // ecPrzerwaUżytkownika5. All five have ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 13,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaUżytkownika1,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // US2 is the third break type. Like SN, it stays inside work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 14,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaUżytkownika2,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 15,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaUżytkownika3,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 16,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaUżytkownika4,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 17,
                BeginEventCode = (int)TaEventTypeCode.ecPrzerwaUżytkownika5,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // PNP and P15 take type ids 31 and 32 and open on event ids 22 and 23, yet they are
            // added before types 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 22,
                BeginEventCode = (int)TaEventTypeCode.ecObywatelskieEventy_BEPrzerwaNaPapierosa,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 23,
                BeginEventCode = (int)TaEventTypeCode.ecObywatelskieEventy_BEPrzerwaDo15Min,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosc
            });

            // N1 to N5 are the only types with AttendanceType atNadgodziny, and they open on event
            // ids 6 to 10. The tests read each of them by code and expect 2:08 for N1 and zero for
            // the other four.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 6,
                BeginEventCode = (int)TaEventTypeCode.ecNadgodzinyWlasne,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNadgodziny
            });

            // N2 opens on event id 7 with ecNadgodzinyWlasne2. N3 to N5 follow on ids 8 to 10 with
            // the matching numbered codes.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 7,
                BeginEventCode = (int)TaEventTypeCode.ecNadgodzinyWlasne2,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNadgodziny
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 8,
                BeginEventCode =(int)TaEventTypeCode.ecNadgodzinyWlasne3,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNadgodziny
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 9,
                BeginEventCode = (int)TaEventTypeCode.ecNadgodzinyWlasne4,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNadgodziny
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                BeginEventId = 10,
                BeginEventCode = (int)TaEventTypeCode.ecNadgodzinyWlasne5,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNadgodziny
            });

            // Absence types start here and run to the end of the list. Each has PeriodType
            // apAbsence, -1 for both BeginEventId and BeginEventCode, and AttendanceType
            // atNieobecnosciNieplatne. They cover ids 14 to 25 and 33. NN is one of two absence
            // types with ToWorkTime false; UB is the other.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            // NU differs from NN in ToWorkTime, which is true here. Neither type has an opening
            // event.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });
            // ONC is the first type with Holiday true. UW, UWZ, UM, UT, UWY, UB and UO also set
            // it, while NN, NU, DE, KR and CH do not.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            // KR uses the same Color value as NN. The other flags match NU and DE.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            // UB is the only type that combines Holiday true with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });

            // CH takes the highest id, 33, and is added last. Holiday is false, unlike the other
            // leave-style absence types above it.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.apAbsence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.atNieobecnosciNieplatne
            });
        }

        /// <summary>
        /// Rebuilds every input of the scenario in turn: the range, the employee with its calendar
        /// day and overtime intervals, the attendance types, the events, and finally empty absence
        /// and holiday lists. Every field is reassigned with new objects. Calling it at the start
        /// of each test therefore discards anything an earlier test built.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight. The tested range is one day before SetupTest
            // widens it.
            _fromDateTime = new DateTime(2013, 1, 2);
            _toDateTime = new DateTime(2013, 1, 2);
            // EmploymentDate and DismissDate are both DateTime.MinValue. The calendar starts with
            // an empty CalendarDays list, which receives the single day built below.
            _employee =
                new TaEmployee
                    {
                        EmployeeId = 1,
                        EmployeeTaid = "002",
                        LastName = "Testowy",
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

            // The single workday. The day window DayDefBegin–DayDefEnd runs 05:00 to 17:00,
            // matching EarlierEntryTime and LaterExitTime. The planned shift StartWork–EndWork
            // runs 07:00 to 15:00, exactly the 8-hour WorkHoursNorm. StartWork, EndWork and the
            // other time-of-day fields sit on a different date from DayDefBegin and DayDefEnd, so
            // only their clock parts match the tested day. Both precision flags are false.
            var calendarDays = new TaCalendarWorkDayDef
                                   {
                                       WorkDayDate = new DateTime(2013, 1, 2),
                                       DayDefinitionId = 2257,
                                       Code = "DR7",
                                       Name = "Dzień roboczy 7-15",
                                       ColorCode = -12490271,
                                       WorkDayType = TaWorkDayType.wdtWeekDay,
                                       WorkingTimeType = TaWorkingTimeType.wttTimeCounting,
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
                                       BegFirstShiftDate = new DateTime(2013, 1, 2),
                                       BegEndWorkHour = new DateTime(2000, 1, 1),
                                       BeginWorkPrecisionEnabled = false,
                                       EndWorkPrecisionEnabled = false,
                                       BeginWorkPrecision = 30,
                                       EndWorkPrecision = 30,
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

            // First overtime entry: N5 from 08:00 to 08:00, a zero-length interval, and the N5
            // test expects zero. Its TaAttendancePeriod is a new instance separate from the N5
            // entry in _attendancetypes. It has a different Color and does not set BeginEventCode,
            // IsBreak or AttendanceType.
            calendarDays.Overtimes.Add(new TaAttendanceInterval
                                           {
                                               AttType = TaIntervalType.atInterval,
                                               BeginInterval = new DateTime(2013, 1, 2, 8, 0, 0),
                                               EndInterval = new DateTime(2013, 1, 2, 8, 0, 0),
                                               AttendanceType = 
                                                   new TaAttendancePeriod
                                                       {
                                                           AttendanceTypeId = 30,
                                                           Code = "N5",
                                                           Name = "Nadgodziny 5",
                                                           ShortName = "",
                                                           Color = -5952982,
                                                           PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                                                           BeginEventId = 10,
                                                           PredefinedCode = "N5",
                                                           ToWorkTime = true,
                                                           Holiday = false,
                                                           ToLeaveAllowance = false

                                                       },
                                               Trim = false
                                           }
                            );

            // Second overtime entry: N1 from 08:00 to 09:00, one hour inside the planned shift.
            // Like the N5 entry, its period object is built inline, and its Name and Color differ
            // from the N1 entry in _attendancetypes. The tests expect 2:08 under N1, not this
            // interval's one hour.
            calendarDays.Overtimes.Add(new TaAttendanceInterval
                                           {
                                               AttType = TaIntervalType.atInterval,
                                               BeginInterval = new DateTime(2013, 1, 2, 8, 0, 0),
                                               EndInterval = new DateTime(2013, 1, 2, 9, 0, 0),
                                               AttendanceType = 
                                                   new TaAttendancePeriod
                                                       {
                                                           AttendanceTypeId = 26,
                                                           Code = "N1",
                                                           Name = "Nadgodziny 1",
                                                           ShortName = "",
                                                           Color = -984833,
                                                           PeriodType = TaAttendancePeriodType.apIntervalOfAttendance,
                                                           BeginEventId = 6,
                                                           PredefinedCode = "N1",
                                                           ToWorkTime = true,
                                                           Holiday = false,
                                                           ToLeaveAllowance = false
                                                       },
                                               Trim = false
                                           }
                            );

            // Makes this the calendar's only day. No day definition exists for the day before or
            // the day after that SetupTest adds to the range.
            _employee.Calendar.CalendarDays.Add(calendarDays);

            // Attendance types are built between the calendar and the events, and neither refers
            // to them. They reach the calculation only through WorkPeriod.AttendanceTypes.
            setupAttendanceTypes();

            // Events are added by EventID, not by time. After the entry come exits at 15:20:40,
            // 17:21:00, 17:01:00 and 16:59:00. Each event gets its own controller object and its
            // own TaEventType object, even where the ids repeat.
            _events = new List<TaEvent>();

            // Entry at 06:51:30. That is 8 min 30 s before StartWork (07:00), after
            // EarlierEntryTime (05:00) and after NightTimeEnd (06:00). This agrees with the zero
            // delay and zero night time the tests expect.
            _events.Add(new TaEvent
                            {
                                EventID = 1,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint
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
                                EventDate = new DateTime(2013, 1, 2, 6, 51, 30),
                                IsDeleted = false,
                                TaType = new TaEventType()
                                             {
                                                 EventTypeId = 1,
                                                 EventCode = (int)TaEventTypeCode.ecWejście,
                                                 EventName = "Wejście",
                                             }
                            });
          
            // The only event flagged IsDeleted. Its time of 15:20:40 lies 20 min 40 s after
            // EndWork.
            _events.Add(new TaEvent
                            {
                                EventID = 2,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint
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
                                EventDate = new DateTime(2013, 1, 2, 15, 20, 40),
                                IsDeleted = true,
                                TaType = new TaEventType()
                                             {
                                                 EventTypeId = 2,
                                                 EventCode = (int)TaEventTypeCode.ecWyjście,
                                                 EventName = "Wyjście",
                                             }
                            });
           

            // Latest exit, at 17:21:00. That is 21 minutes past both DayDefEnd and LaterExitTime
            // (17:00).
            _events.Add(new TaEvent
                            {
                                EventID = 3,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint
                                        {
                                            ControlPointId = 0,
                                            ControlPointTaid = "2",
                                            Address = 2,
                                            Name = "Terminal DALDEFEN Wyjściowy",
                                            IsActive = false,
                                            AttypeId = 0,
                                            IpAddress = "",
                                            IpPort = 0
                                        },
                                EventDate = new DateTime(2013, 1, 2, 17, 21, 0),
                                IsDeleted = false,
                                TaType = new TaEventType()
                                             {
                                                 EventTypeId = 2,
                                                 EventCode = (int)TaEventTypeCode.ecWyjście,
                                                 EventName = "Wyjście",
                                             }
                            });
     

            // Exit at 17:01:00, one minute past 17:00. Its controller uses address 1, as event 5
            // does, and its event type is ecWyjście whatever the controller's Name says.
            _events.Add(new TaEvent
                            {
                                EventID = 4,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint
                                        {
                                            ControlPointId = 0,
                                            ControlPointTaid = "1",
                                            Address = 1,
                                            Name = "Terminal DALDEFEN Wejściowy",
                                            IsActive = false,
                                            AttypeId = 0,
                                            IpAddress = "",
                                            IpPort = 0
                                        },
                                EventDate = new DateTime(2013, 1, 2, 17, 1, 0),
                                IsDeleted = false,
                                TaType = new TaEventType()
                                             {
                                                 EventTypeId = 2,
                                                 EventCode = (int)TaEventTypeCode.ecWyjście,
                                                 EventName = "Wyjście",
                                             }
                            });

            // Exit at 16:59:00, the only non-deleted exit before 17:00. From the 06:51:30 entry to
            // this exit is 10:07:30, and to the 17:01:00 exit is 10:09:30. The asserted total of
            // 10:08 lies between the two.
            _events.Add(new TaEvent
                            {
                                EventID = 5,
                                AnEmployee = _employee,
                                EventController =
                                    new TaControlPoint
                                        {
                                            ControlPointId = 0,
                                            ControlPointTaid = "1",
                                            Address = 1,
                                            Name = "Terminal DALDEFEN Wejściowy",
                                            IsActive = false,
                                            AttypeId = 0,
                                            IpAddress = "",
                                            IpPort = 0
                                        },
                                EventDate = new DateTime(2013, 1, 2, 16, 59, 0),
                                IsDeleted = false,
                                TaType = new TaEventType()
                                             {
                                                 EventTypeId = 2,
                                                 EventCode = (int)TaEventTypeCode.ecWyjście,
                                                 EventName = "Wyjście",
                                             }
                            });

            // Fresh empty lists, so WorkPeriod receives non-null absence and holiday collections.
            _absences = new List<TaAbsence>();

            // No holidays. Together with WorkDayType wdtWeekDay, nothing marks the tested day as a
            // holiday.
            _holidays = new List<TaHoliday>();

        }

        /// <summary>
        /// Each test repeats the full setup, runs CalculateWorkResults on WorkPeriod, then reads
        /// one total from WorkHistory(). This test checks GetCalcTimePeriod against 10:08, the same
        /// value GetTimePeriod is expected to return in the next test.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeOK()
        {
            // SetupEmployee has to precede SetupTest, because SetupTest reads the fields it fills.
            SetupEmployee();
            SetupTest();
            // The totals are read afterwards from CalculationEngine.WorkHistory(), so this call
            // must come before any of the Get calls.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 10:08 is 8:00 of PR plus 2:08 of N1, the split the later tests assert separately.
            Assert.AreEqual(new TimeSpan(10, 8, 0), workperiod);
        }

        /// <summary>
        /// Same scenario read through GetTimePeriod. It is expected to equal the GetCalcTimePeriod
        /// result above, 10:08, so in this scenario the two totals do not differ.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 8, 0), workperiod);
        }

        /// <summary>
        /// Reads the sum for code PR. The expected 8:00 equals WorkHoursNorm and the length of the
        /// 07:00–15:00 planned shift.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), workperiod);
        }

        /// <summary>
        /// The night window runs from 22:00 across midnight to 06:00. The entry at 06:51:30 and
        /// every exit up to 17:21:00 lie outside it, and the expected night time is zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        /// <summary>
        /// The overtime sum of 2:08 is the 10:08 total minus the 8:00 of PR. The N1 test below
        /// expects that whole amount under N1.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(2, 8, 0), workperiod);
        }

        /// <summary>
        /// N1 alone carries the 2:08, although the calendar's N1 interval spans only 08:00 to
        /// 09:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(2, 8, 0), workperiod);
        }

        /// <summary>
        /// N2 has no interval on the calendar day, and zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        /// <summary>
        /// N3, like N2 and N4, has no calendar interval, and zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        /// <summary>
        /// N5's calendar interval runs from 08:00 to 08:00, zero length, and zero is expected.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        /// <summary>
        /// The day is wdtWeekDay and _holidays is empty, so the expected Sunday-and-holiday total
        /// is zero even though SundayAndHolidayStartTime is set to 05:00.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        /// <summary>
        /// The entry at 06:51:30 is before StartWork (07:00), and zero delay is expected.
        /// BeginWorkPrecisionEnabled is false, although BeginWorkPrecision is 30 and
        /// BeginWorkMargin is 5.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }

        /// <summary>
        /// Every exit, including the deleted one at 15:20:40, is after EndWork (15:00), and zero
        /// earlier exits are expected. EndWorkPrecisionEnabled is false, with EndWorkMargin set to
        /// 3.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_02_2013_01_02IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan workperiod = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), workperiod);
        }


    }
}
