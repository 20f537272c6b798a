/*
 * Builds one employee's working day from a three-shift day definition, a holiday on the same date,
 * a single entry and exit pair and a full catalogue of attendance types, then runs the calculation
 * engine on it and checks one figure per test. SetupEmployee fills the private fields, and
 * SetupTest copies them into a new WorkPeriod that is widened by a day on each side. Only after
 * that may CalculationEngine.CalculateWorkResults run and WorkHistory be queried. Every test
 * repeats this sequence itself, so each one overwrites the fields before it uses them. Every
 * expected value derives from the 8 h 16 min between the two events, split into the 8 h norm and
 * 16 min of overtime.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Scenario fixture: one employee, one three-shift working day on 2015-01-12 that is also a
    /// holiday, a single entry at 14:29:10 and a single exit at 22:45:10. All expected values below
    /// come from that pair of events.
    /// </summary>
    [TestFixture]
    public class T627_Zmianowy : TestBase
    {
        /// <summary>
        /// The employee whose calendar holds the single day definition. Both events point back to
        /// this same instance through AnEmployee, and SetupTest hands it to the engine unchanged.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the requested window, at midnight. SetupTest subtracts one day before passing
        /// it on, so the engine never receives this value as it is.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so the requested span is a single day. The engine sees it only
        /// after SetupTest adds one day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holiday dates handed to the engine. Its single entry falls on the calendar day, which is
        /// why the Sunday/holiday total is expected to be non-zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Punches in time order, entry before exit. Each carries a TaType.EventCode that must
        /// equal a BeginEventCode in _attendancetypes before it can open an attendance type.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Set by SetupEmployee to an empty list rather than left null, so the work period gets a
        /// list with no entries once that method has run.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of event, overtime and absence types, rebuilt by setupAttendanceTypes. The
        /// tests read results back by its Code strings, such as PR and N1.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Rebuilt by SetupTest on every test, so no results carry over between tests.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Holds no setup. NUnit creates the fixture through this public parameterless constructor,
        /// and all scenario state is built inside each test instead.
        /// </summary>
        public T627_Zmianowy()
        {
        }
        /// <summary>
        /// Builds the work period handed to the engine. Call SetupEmployee first, because this only
        /// copies the fields that SetupEmployee fills in.
        /// </summary>
        private void SetupTest()
        {
            // Drops a period left by an earlier test. The new object below takes no values from
            // it, so each run starts from the current fields only.
            if (WorkPeriod != null)
            {
                // The property is empty only until the object initializer below assigns the new
                // period.
                WorkPeriod = null;
            }
            // The window is widened by one day on each side. With from and to both set to
            // 2015-01-12 00:00, the engine gets 2015-01-11 00:00 to 2015-01-13 00:00. This lets a
            // shift that crosses midnight, such as the 22:00–06:00 one, be seen in full.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes,
            };
        }

        /// <summary>
        /// Runs the two setup steps in the order the tests use.
        /// </summary>
        public void InitializaData()
        {
            // Must run first, because it assigns the employee, dates, holidays, events, absences
            // and types that SetupTest copies.
            SetupEmployee();
            // Must run second. Run first, it would copy nulls on the first test and, because NUnit
            // reuses one fixture instance, the previous test's objects after that.
            SetupTest();
        }

        /// <summary>
        /// Builds the full catalogue of attendance types the engine can map events and absences
        /// onto. Each test rebuilds it from scratch.
        /// </summary>
        private void setupAttendanceTypes()
        {
            
            // Each Event-type entry ties a BeginEventCode to the TaEventType.EventCode of a
            // recorded event. For example, entry code 0 maps to PR and exit code 16 maps to PP.
            // Changing these codes changes which type a punch opens.
            _attendancetypes = new List<TaAttendancePeriod>();
            //03) Typy obecności (Definicje zdarzeń) 
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // PP is the type opened by the exit event, whose EventCode is 16. Of the event types,
            // only PP, PO and ZP have ToWorkTime set to false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // WS listens for code 17, which no event in this scenario carries. It only comes into
            // play if a punch with that code is added.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // SN is one of only three entries with IsBreak true, the others being PO and US2.
            // Unlike PO it keeps ToWorkTime true, so the two flags are set independently in this
            // catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.General
            });
            // PO is the only event type that combines IsBreak true with ToWorkTime false. No punch
            // here carries its code 19.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.General
            });
            // From this entry on, BeginEventId no longer follows AttendanceTypeId (6 here against
            // 11). Neither id can be inferred from the other or from the entry's position in the
            // list.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // DYZ, with code 26, counts toward work time. Like every event type except N1–N5, it
            // is AdditionalsType.General.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // WSZ uses code 150, the largest in the catalogue. Every BeginEventCode among the
            // event types is distinct, so a recorded code matches at most one entry.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // US1 to US5 take the consecutive codes 101 to 105 and BeginEventIds 13 to 17, in list
            // order.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // US2 is the only one of the US1–US5 block with IsBreak true. Its other flags match
            // its neighbours.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.General
            });
            // US3 and US4 carry identical flags. Only their codes, ids, names and colours set them
            // apart.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // No event in this scenario carries code 104, so nothing here can open US4.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // US5 closes the consecutive block at code 105 and BeginEventId 17, with IsBreak false
            // like US1, US3 and US4.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // AttendanceTypeId jumps to 31 and 32 here, ahead of 26–30 below, so the list is not
            // sorted by id. PNP and P15 use codes 36 and 37.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });
            // P15 is the last General event type. Its BeginEventId of 23 is the highest of any
            // entry in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.General
            });

            // Overtime categories N1–N5 are marked AdditionalsType.Overtime. The per-category
            // tests read them back by Code, so these codes must match the strings used in the
            // assertions.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N2 takes code 21 and BeginEventId 7, following N1's 20 and 6. Its test expects zero
            // because only N1 appears in the day's Overtimes list.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N1 to N5 carry identical flags and differ only in codes, ids, names and colours. The
            // zero expected for N3 rests on the day's Overtimes list naming only N1.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N4 keeps the pattern: AttendanceTypeId 29, BeginEventId 9 and code 23, each one
            // above N3's.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });
            // N5 ends the overtime block with code 24, so the overtime codes run from 20 to 24
            // without gaps, directly below ZP's 25.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            });              
            // Absence types have no triggering event, which is why BeginEventId and BeginEventCode
            // are -1. None are used here because _absences stays empty.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // NU differs from NN only in having ToWorkTime true. Among the absence types, only NN
            // and UB have ToWorkTime false.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // DE counts toward work time without being marked Holiday. NU, KR and CH share that
            // same pair of flags.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // ONC is the first absence with Holiday true. Eight absence types set it: ONC, UW,
            // UWZ, UM, UT, UWY, UB and UO.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // KR has the same Color value as NN, so colour values are not unique across entries.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UW, UWZ, UM, UT, UWY and UO all pair ToWorkTime true with Holiday true. Their flags
            // are identical, and only Code, ids, names and colour distinguish them.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UWZ shares its ToWorkTime and Holiday flags with UW. Only its code, ids, name and
            // colour differ.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UM begins a run of consecutive AttendanceTypeIds, 21 to 23 for UM, UT and UWY, all
            // with identical flags.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // Like every entry, UT stores Color as a negative int, and no test here reads it.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UWY closes the UM, UT, UWY run, and its flags also match UO's.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UB is the only absence with Holiday true and ToWorkTime false.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // UO has AttendanceTypeId 25, the last of the consecutive absence ids 14 to 25.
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
                AttendanceType = AdditionalsType.Absence,
            });
            // CH is appended last with AttendanceTypeId 33, so the catalogue holds 33 entries and
            // uses each id from 1 to 33 once. ToLeaveAllowance is false for every entry.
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
                AttendanceType = AdditionalsType.Absence,
            });           
        }
        /// <summary>
        /// Builds the employee, the single calendar day, the attendance types and the events. Every
        /// test calls this again so each one starts from new objects.
        /// </summary>
        private void SetupEmployee()
        {
            //01) Konfiguracja Pracownika
            _fromDateTime = new DateTime(2015, 01, 12, 0, 0, 0);
            // From and to are the same day. SetupTest supplies the one-day margin on each side.
            _toDateTime = new DateTime(2015, 01, 12, 0, 0, 0);
            // The calendar holds only 2015-01-12, so that is the only day with a definition for
            // the engine.
            _employee = new TaEmployee()
            {
                EmployeeId = 4,
                EmployeeTaid = "005",
                LastName = "Buckner",
                FirstName = "Thorvald",
                Calendar = new TaCalendar()
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },
                Groupid = 3,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            //02) Zdefiniowany dzień pracownika przez system, wykorzystywany w obliczeniach
            TaCalendarWorkDayDef calWorkDay2 = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 01, 12, 0, 0, 0),
                DayDefinitionId = 2853,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.Working,
                WorkingTimeType = TaWorkingTimeType.General,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 01, 12, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 25,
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
            // The day's overtime interval is typed N1, which matches the test expecting the 16
            // overtime minutes under N1 and none under N2–N5.
            calWorkDay2.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2015, 1, 12, 8, 0,0),
                EndInterval = new DateTime(2015, 1, 12, 8, 0,0),
                AttendanceType = new TaAttendancePeriod 
                {
                        AttendanceTypeId = 26,
                        Code = "N1",
                        Name = "Nadgodziny 50%",
                        ShortName = "",
                        Color = -657931,
                        PeriodType = TaAttendancePeriodType.Event,
                        BeginEventId = 6,
                        PredefinedCode = "N1",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false,
                },
                Trim = false                
            });
            
            // The day must be added to the calendar before any computation. Without it the
            // employee has no day definition for 2015-01-12.
            _employee.Calendar.CalendarDays.Add(calWorkDay2);
            //05) Typy obecności (Definicje zdarzeń) 
            setupAttendanceTypes();
            // 3) Zdarzenia pracownika
            _events = new List<TaEvent>();
            // Entry at 14:29:10 with EventCode 0. It opens PR through the attendance type with
            // BeginEventCode 0.
            _events.Add(new TaEvent()
            {
              EventID = 176, AnEmployee = _employee,
              EventController = new TaControlPoint() { 
                ControlPointId = 0, 
                ControlPointTaid = "3", 
                Address = 3, 
                Name = "Wejście Produkcja", 
                IsActive = false, 
                AttypeId = 0, 
                IpAddress = "", 
                IpPort = 0, 
              },
              EventDate = new DateTime(2015,01,12,14,29,10), 
              IsDeleted = false, 
              TaType = new TaEventType() { 
                EventTypeId = 1, 
                EventCode = 0 ,
                EventName = "Wejście", 
              }
            });
            // Exit at 22:45:10 with EventCode 16. It opens PP, which does not count toward work
            // time. The span from entry is exactly 8 h 16 min 0 s.
            _events.Add(new TaEvent()
            {
                EventID = 190,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Produkcja",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0,
                },
                EventDate = new DateTime(2015, 01, 12, 22, 45, 10),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // No absences, so all time in this scenario comes from the two events.
            _absences = new List<TaAbsence>();
            // The holiday falls on the same date as the worked day. That is why the whole span is
            // expected to count as Sunday/holiday time.
            _holidays = new List<TaHoliday>();
            // HolidayDate is midnight, matching the WorkDayDate of the calendar day, so both
            // describe the same day. The day definition sets SundayAndHolidayStartTime and
            // SundayAndHolidayEndTime both to 6:00, and the 14:29:10 entry comes after that start.
            _holidays.Add(new TaHoliday
            {
                HolidayName = "",
                HolidayDate = new DateTime(2015, 01, 12, 0, 0, 0)
            });
        }

        /// <summary>
        /// The tests below each run the whole setup and computation on their own and check one
        /// result.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsWorkTimeOK()
        {
            // Setup has to run inside the test so the engine gets new lists every time.
            SetupEmployee();
            // SetupTest reads the fields SetupEmployee has just rebuilt and produces a period
            // running from the day before to the day after.
            SetupTest();
            // CalculateWorkResults must run before WorkHistory is read. Every figure asserted in
            // these tests comes from this call on the current WorkPeriod.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetCalcTimePeriod gives the computed time. The seconds cancel out because both
            // punches fall 10 s past the minute, which leaves whole minutes.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Worked time is 22:45:10 − 14:29:10 = 8:16.
            Assert.AreEqual(new TimeSpan(8, 16, 0), WorkTime);
        }
        /// <summary>
        /// Checks the total time against the same figure as the computed time, which pins both
        /// readings to 8 h 16 min.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsTotalTimeOK()
        {
            // Rebuilds every object before this test, as in the others, so the order in which
            // NUnit runs the tests does not matter.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetTimePeriod is read from the WorkHistory produced by the calculation just above.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // Total time equals computed time here, because the only interval between the events
            // is PR.
            Assert.AreEqual(new TimeSpan(8, 16, 0), WorkTime);
        }
        /// <summary>
        /// Checks the PR share only. Together with the overtime test it splits 8:16 into 8:00 under
        /// PR plus 0:16 of overtime, and the two add back up to the total.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // PR holds at most the 8 h WorkHoursNorm. The remaining 16 min is expected under
            // overtime.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 8:00 equals WorkHoursNorm exactly. Changing the norm in the day definition moves
            // this expectation and the overtime ones together.
            Assert.AreEqual(new TimeSpan(8, 0, 0), WorkTime);
        }
        /// <summary>
        /// Checks night time against NightTimeBegin, which is set to 22:00 in the day definition.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The exact span from 22:00 to the exit is 0:45:10, so the assertion expects the 10 s
            // to be absent from the result.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetNightTime();
            // The night window starts at 22:00, so 22:00 to the 22:45:10 exit gives 45 min.
            Assert.AreEqual(new TimeSpan(0, 45, 0), WorkTime);
        }
        /// <summary>
        /// Total overtime across all categories. It must equal the N1 figure below, since N2 to N5
        /// are expected to be zero.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // With the 8:00 under PR, this 0:16 completes the 8:16 total.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Overtime is 8:16 minus the 8:00 norm, which is 0:16.
            Assert.AreEqual(new TimeSpan(0, 16, 0), WorkTime);
        }
        /// <summary>
        /// Checks that the overtime lands in N1 specifically.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N1 is the Code of both the catalogue entry and the AttendanceType attached to the
            // day's Overtimes interval. The assertion relies on these two matching.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // All 16 overtime minutes are expected in N1, the category of the day's overtime
            // interval.
            Assert.AreEqual(new TimeSpan(0, 16, 0), WorkTime);
        }
        /// <summary>
        /// N2 to N5 each get their own test. Together they show the 16 min are not copied into
        /// other categories.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N2 has code 21 in the catalogue but is not referred to anywhere in the day
            // definition.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // N2–N5 are expected to stay zero because only N1 is configured for the day.
            Assert.AreEqual(new TimeSpan(0, 0, 0), WorkTime);
        }
        /// <summary>
        /// Same check as for N2, applied to N3.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // N3 is read by Code like the others, so the string must match the catalogue entry
            // exactly.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), WorkTime);
        }
        /// <summary>
        /// Same check, applied to N4.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), WorkTime);
        }
        /// <summary>
        /// Same check, applied to N5, the last overtime category.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), WorkTime);
        }
        /// <summary>
        /// Both punches lie on the holiday date and after the 06:00 SundayAndHolidayStartTime, so
        /// this expects the same figure as the total time.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetSunAndHolidays is compared with the full 8:16, not with the 8:00 PR share, so the
            // overtime minutes are included as well.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // The date is in _holidays and SundayAndHolidayEnabled is true, so the full 8:16 is
            // expected as holiday time.
            Assert.AreEqual(new TimeSpan(8, 16, 0), WorkTime);
        }
        /// <summary>
        /// Checks that the entry produces no delay.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // GetDelays returns a TimeSpan, a value type, so "no delay" is TimeSpan.Zero and never
            // null.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetDelays();
            // No late arrival is expected for the 14:29:10 entry with this day definition.
            Assert.AreEqual(new TimeSpan(0, 0, 0), WorkTime);
        }
        /// <summary>
        /// Checks that the exit produces no early-exit time.
        /// </summary>
        [Test]
        public void ThorvaldBuckner2015_01_12_2015_01_12IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The exit at 22:45:10 comes 45 min after the 22:00 boundary, the same 45 min that the
            // night-time test counts.
            TimeSpan WorkTime = CalculationEngine.WorkHistory().GetEarlierExits();
            // No early exit is expected for the 22:45:10 exit, because it falls after the
            // 14:00–22:00 shift boundary implied by a 06:00 first shift and an 8 h norm.
            Assert.AreEqual(new TimeSpan(0, 0, 0), WorkTime);
        }
       
    }
}
