/*
 * Builds one three-shift employee scenario covering two consecutive days and checks the totals a
 * work-time calculation produces from it. Every test runs the same pipeline. SetupEmployee fills
 * the private fields: the dates, the employee with one calendar day and its breaks, 33 attendance
 * types through setupAttendanceTypes, six clock events, and empty absence and holiday lists.
 * SetupTest wraps those fields into WorkPeriod, CalculationEngine.CalculateWorkResults consumes
 * it, and one getter on CalculationEngine.WorkHistory() is compared with an expected TimeSpan.
 * SetupTest must come after SetupEmployee, because it only reads the fields and would otherwise
 * pick up nulls and default dates.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit finds the class through this attribute and runs each [Test] method in it. The fields
    /// below carry the scenario from the setup helpers to the calculation call, and SetupEmployee
    /// replaces them with new objects on every call.
    /// </summary>
    [TestFixture]
    public class T620_Zmianowy : TestBase
    {
        /// <summary>
        /// The single employee that every event points back to through AnEmployee. Its calendar
        /// holds the only day definition the calculation receives.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Inner start of the scenario, midnight of the first day. SetupTest moves it one day
        /// earlier when it builds WorkPeriod.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Inner end, midnight of the second day, 24 hours after _fromDateTime. SetupTest moves it
        /// one day later.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// SetupEmployee leaves this list empty, so the scenario supplies no holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Clock events in insertion order, which is not time order: the 07:42 office exit on the
        /// second day is added after the 14:01 exit.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Stays empty, so no absence periods are supplied to the calculation.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance-type catalogue filled by setupAttendanceTypes. The tests query its PR and N1
        /// to N5 entries by Code.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The input handed to CalculationEngine.CalculateWorkResults. SetupTest rebuilds it from
        /// the private fields on every call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Does nothing; each test creates all of its state through SetupEmployee and SetupTest.
        /// </summary>
        public T620_Zmianowy()
        {
        }

        /// <summary>
        /// Packs the current field values into a new TaWorkPeriod. It must run after SetupEmployee,
        /// since it only reads the fields that method assigns and sets none of them itself.
        /// </summary>
        private void SetupTest()
        {
            // Any earlier WorkPeriod is dropped, so each call ends with a fresh instance built
            // from whatever the fields hold at that moment.
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The window is widened by one day on each side, 72 hours in all. Events reach
            // 14:01:20 on the second day, which is past _toDateTime (midnight of that day) but
            // well inside the widened end.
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
        /// Runs the two setup steps in the order the tests use. SetupEmployee fills the fields
        /// first, then SetupTest reads them into WorkPeriod.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }
        /// <summary>
        /// Rebuilds the catalogue from scratch with 33 entries, and ToLeaveAllowance is false in
        /// all of them. Entries with PeriodType Att_AttendanceType carry a BeginEventId and
        /// BeginEventCode pair; absence entries use -1 for both. AttendanceTypeId is not in list
        /// order: ids 31 and 32 come before 26 to 30, and 33 comes last. It also differs from
        /// BeginEventId, so an entry's position or event id does not give its type id.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so running SetupEmployee again replaces the catalogue
            // instead of appending a second copy.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR counts toward work time and is not a break. Its pair, BeginEventId 1 and
            // BeginEventCode 0, equals the EventTypeId and EventCode of the entry events built in
            // SetupEmployee. The work-time-attendance test queries this Code and expects 9:22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // PP has ToWorkTime false. Its pair, 2 and 16, equals the EventTypeId and EventCode of
            // every exit event in this scenario.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // WS counts toward work time and is not a break. No event in this scenario carries its
            // event code 17.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // SN has IsBreak true together with ToWorkTime true, a combination shared only with
            // US2. The three calendar breaks use a separately built SN period, not this object.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // PO is marked as a break like SN, but its ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // ZP has AttendanceTypeId 6 but BeginEventId 11, so the type numbering and the event
            // numbering run independently.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // DYZ counts toward work time and is not a break; no event here uses its code 26.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // WSZ carries BeginEventCode 150, the largest event code in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // US1 to US5 use event ids 13 to 17 and event codes 101 to 105, one apart in step.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // US2 is one of the three entries marked IsBreak, and it still counts toward work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // US5 keeps IsBreak false, unlike US2.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            // Ids 31 and 32, with event codes 36 and 37, are added before the overtime ids 26 to
            // 30.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_WORKTIME
            });

            // N1 to N5 are the only entries with AttendanceType ADD_OVERTIME. Their event ids run
            // 6 to 10 and their event codes 20 to 24, and no event built in SetupEmployee uses any
            // of these pairs. The five per-code overtime tests all expect zero.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_OVERTIME
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_OVERTIME
            });
            // From here on every entry has PeriodType Att_Absence and AttendanceType ADD_ABSENCE.
            // With _absences empty, none of them gets a period here. NN is one of only two absence
            // entries with ToWorkTime false; UB is the other.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            // NU differs from NN only in ToWorkTime being true and in its Code, name and colour.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            // ONC is the first entry with Holiday true. From here on every absence except KR and
            // CH also sets it.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            // UW, UWZ, UM, UT, UWY and UO share the same flags: ToWorkTime true, Holiday true, not
            // a break.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            // UB combines Holiday true with ToWorkTime false, the only entry in the catalogue to
            // do so.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });
            // CH is appended last with id 33, after the absences numbered 14 to 25, and sets
            // Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Att_Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.ADD_ABSENCE
            });

        }

        /// <summary>
        /// Creates every input except WorkPeriod itself and replaces each field with a new object.
        /// It calls setupAttendanceTypes partway through, so one call to it followed by SetupTest
        /// is all the setup a test needs.
        /// </summary>
        private void SetupEmployee()
        {

            // Midnight to the next midnight, 24 hours apart.
            _fromDateTime = new DateTime(2015, 1, 27, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 28, 0, 0, 0);

            // EmploymentDate is earlier than both scenario days, and DismissDate is left at
            // DateTime.MinValue. The calendar starts with an empty CalendarDays list, which is
            // filled below.
            _employee = new TaEmployee
            {
                EmployeeId = 3,
                EmployeeTaid = "004",
                LastName = "Nowak",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()

                },
                Groupid = 3,
                EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
                DismissDate = DateTime.MinValue
            };
            // Day definition for the first day only; the second day has no entry in CalendarDays.
            // WorkingTimeType is WTyp_Shift with NumberOfShifts 3 over the 24 hours from StartWork
            // to EndWork, giving 8-hour blocks equal to WorkHoursNorm. Counted from
            // BegFirstShiftDate at 06:00, those blocks end at 14:00, 22:00 and 06:00. Both
            // precision flags are false even though precision 30 and margin 5 are filled in.
            var calDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 1, 27, 0, 0, 0),
                DayDefinitionId = 2868,
                Code = "DR1",
                Name = "Dzień roboczy 3 zmiany",
                ColorCode = -7876870,
                WorkDayType = TaWorkDayType.Dot_Workday,
                WorkingTimeType = TaWorkingTimeType.WTyp_Shift,
                DayDefBegin = DateTime.MinValue,
                DayDefEnd = DateTime.MinValue,
                StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 00, 00),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 00, 00),
                NumberOfShifts = 3,
                BegFirstShiftDate = new DateTime(2015, 1, 27, 6, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                // Normative Max Constraints
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };

            // First of three 30-minute breaks, 10:00 to 10:30 on the first day. Its AttendanceType
            // is a new TaAttendancePeriod, built before setupAttendanceTypes runs. Properties it
            // leaves unset, such as BeginEventCode and IsBreak, keep their type defaults, so it
            // does not match the SN catalogue entry in every field.
            calDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.IntervalType_Attendance,
                BeginInterval = new DateTime(2015, 01, 27, 10, 00, 00),
                EndInterval = new DateTime(2015, 1, 27, 10, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // Second break, 16:00 to 16:30, built the same way as the first with its own SN period
            // instance.
            calDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.IntervalType_Attendance,
                BeginInterval = new DateTime(2015, 01, 27, 16, 00, 00),
                EndInterval = new DateTime(2015, 1, 27, 16, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // Third break, 01:00 to 01:30 stamped on the first day and added after the afternoon
            // one, so Breaks is not sorted by time. The three breaks add up to 1:30.
            calDay.Breaks.Add(new TaAttendanceInterval
            {
                AttType = TaIntervalType.IntervalType_Attendance,
                BeginInterval = new DateTime(2015, 01, 27, 01, 00, 00),
                EndInterval = new DateTime(2015, 1, 27, 1, 30, 0),
                AttendanceType = new TaAttendancePeriod
                {
                    AttendanceTypeId = 4,
                    Code = "SN",
                    Name = "Śniadanie",
                    ShortName = "",
                    Color = -10496,
                    PeriodType = TaAttendancePeriodType.Att_AttendanceType,
                    BeginEventId = 4,
                    PredefinedCode = "SN",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false
                },
                Trim = false
            });
            // Attached once its breaks are in place; after this it is the only day in
            // CalendarDays.
            _employee.Calendar.CalendarDays.Add(calDay);
            // Called here so the catalogue is rebuilt on every SetupEmployee call along with the
            // other fields.
            setupAttendanceTypes();
            // Six events follow. Exits use EventTypeId 2 with EventCode 16, and entries use
            // EventTypeId 1 with EventCode 0. In time order: exit at 07:21:10 and entry at
            // 21:50:10 on the first day, then entry at 05:41:20, deleted exit at 06:23:00, exit at
            // 07:42:00 and exit at 14:01:20 on the second day.
            _events = new List<TaEvent>();

            // Morning exit on the first day with no earlier entry anywhere in the list.
            _events.Add(new TaEvent
            {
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

                EventDate = new DateTime(2015, 1, 27, 7, 21, 10),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // Entry at 21:50:10 on the first day, ten minutes before NightTimeBegin at 22:00.
            _events.Add(new TaEvent
            {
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


                EventDate = new DateTime(2015, 1, 27, 21, 50, 10),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                }
            });
            // Second entry, at 05:41:20 on the second day. No exit is recorded between it and the
            // 21:50:10 entry, so two entries follow each other.
            _events.Add(new TaEvent
            {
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


                EventDate = new DateTime(2015, 1, 28, 5, 41, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                }
            });
            // IsDeleted true marks this 06:23 exit as deleted; it is the only event with that flag
            // set.
            _events.Add(new TaEvent
            {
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


                EventDate = new DateTime(2015, 1, 28, 6, 23, 00),
                IsDeleted = true,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // Afternoon exit at 14:01:20 on the second day, through the production exit point.
            _events.Add(new TaEvent
            {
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


                EventDate = new DateTime(2015, 1, 28, 14, 1, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });
            // Office exit through the point at address 2, at 07:42:00 on the second day, appended
            // last even though it is earlier than the 14:01:20 exit. From the 21:50:10 entry to
            // this exit is 9 h 51 min 50 s. To the nearest minute that is 9:52, the figure the
            // work-time and total-time tests expect.
            _events.Add(new TaEvent
            {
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


                EventDate = new DateTime(2015, 1, 28, 7, 42, 00),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                }
            });

            // Both lists are created empty rather than left null, so WorkPeriod receives lists
            // with no items.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeOK()
        {
            // SetupEmployee comes first because SetupTest only copies the fields it fills.
            SetupEmployee();
            SetupTest();
            // The calculation runs on WorkPeriod, and the results are read afterwards through
            // CalculationEngine.WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Same 9:52 as the total-time test, so in this scenario the calculated time and the
            // plain period total coincide.
            var expected = new TimeSpan(9, 52, 0);
            Assert.AreEqual(expected, workTime);
        }

        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsTotalTimeOK()
        {
            // Rebuilds all inputs, so this test does not depend on any earlier test's calculation.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            // 9:52 also equals the span from the 21:50:10 entry to the 07:42:00 exit, rounded to
            // the minute.
            var expected = new TimeSpan(9, 52, 0);
            Assert.AreEqual(expected, totalTime);

        }

        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsWorkTimeAttendanceOK()
        {
            // Same two setup calls in the same order, so the inputs match the other tests exactly.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sums only the periods whose attendance Code is PR.
            var workTimeAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 9:22 is 9:52 minus 0:30, the length of each configured break.
            var expected = new TimeSpan(9, 22, 0);
            Assert.AreEqual(expected, workTimeAttendance);

        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Runs the calculation on the freshly built WorkPeriod before any getter is used.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var nightTime = CalculationEngine.WorkHistory().GetNightTime();
            // 8:00 equals the whole span from NightTimeBegin at 22:00 to NightTimeEnd at 06:00
            // across midnight.
            var expected = new TimeSpan(8, 0, 0);
            Assert.AreEqual(expected, nightTime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Sum over all overtime, checked alongside the per-code tests for N1 to N5.
            var overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero, in line with each of N1 to N5 expecting zero; no event carries an overtime
            // event code.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, overtime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looks up the N1 catalogue entry by Code.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // No time is expected under N1.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, overtime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looks up N2 by Code.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // No time is expected under N2.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, overtime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looks up N3 by Code.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // No time is expected under N3.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, overtime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looks up N4 by Code.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // No time is expected under N4.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, overtime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Looks up N5 by Code, the last of the five ADD_OVERTIME entries.
            var overtime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // No time is expected under N5.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, overtime);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the Sunday-and-holiday total.
            var sunandholiday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero: _holidays is empty, the day type is Dot_Workday, and neither day falls on a
            // Sunday.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, sunandholiday);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the accumulated delay total.
            var delays = CalculationEngine.WorkHistory().GetDelays();
            // The day definition leaves DelayAfterTime at DateTime.MinValue and disables
            // begin-of-work precision; the expected delay is zero.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, delays);
        }
        [Test]
        public void AnastatioArispe2015_01_27_2015_01_28IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Reads the accumulated early-exit total.
            var earlierexits = CalculationEngine.WorkHistory().GetEarlierExits();
            // The day definition leaves EarlierExitBeforeTime at DateTime.MinValue and disables
            // end-of-work precision; no early exit time is expected.
            var expected = new TimeSpan(0, 0, 0);
            Assert.AreEqual(expected, earlierexits);
        }

    }

}
