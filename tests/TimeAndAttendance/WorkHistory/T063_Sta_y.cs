/*
 * Builds one employee's single workday and runs the time-and-attendance calculation on it, then
 * checks each computed total against a fixed expected value. SetupEmployee fills the shared
 * fields: an employee whose calendar holds one 08:00–17:00 workday on 2015-01-09 with two
 * scheduled breaks, a catalogue of attendance types, an entry punch at 07:20, an exit punch at
 * 17:30, and empty absence and holiday lists. SetupTest then wraps those fields into the
 * WorkPeriod property. Each test repeats that two-step setup, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, and reads one figure from
 * CalculationEngine.WorkHistory(): total time, work time, PR time, night time, overtime, Sunday
 * and holiday time, delays or earlier exits.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Every test here uses the same one-day scenario and checks a different result of one
    /// calculation, so a change to the shared setup data can shift several expected values at once.
    /// </summary>
    [TestFixture]
    public class T063_Stały : TestBase
    {
        /// <summary>
        /// The scenario's only employee. The same instance goes into WorkPeriod and into AnEmployee
        /// on both events, so the calendar day added to it in SetupEmployee is reachable through
        /// each of them.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Set to 2015-01-09 00:00 in SetupEmployee. SetupTest subtracts a day from it to get the
        /// start of the calculated period.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Holds the same midnight value as _fromDateTime, so the scenario covers one calendar
        /// date. SetupTest adds a day to it to get the end of the period.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Left as an empty list, so no date in the period is marked as a public holiday for this
        /// employee.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// The two punches of the scenario, an entry and an exit. The totals the tests expect
        /// follow from their times.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left as an empty list, so none of the absence-type entries in the catalogue is applied
        /// to any day.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// The catalogue of attendance types handed to the calculation. Tests look up results in it
        /// by Code, such as "PR" or "N1" to "N5".
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// The calculation input passed to CalculationEngine.CalculateWorkResults. SetupTest
        /// replaces it with a new object on each call, so every test starts from freshly built
        /// data.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        public T063_Stały()
        {
        }

        /// <summary>
        /// Builds WorkPeriod from the fields SetupEmployee has filled, so it has to run after
        /// SetupEmployee. Before that, _employee and the lists are null and both DateTime fields
        /// hold DateTime.MinValue, where AddDays(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (this.WorkPeriod != null)
            {
                this.WorkPeriod = null;
            }

            // Widens the period by one day on each side of the scenario date. With both fields at
            // 2015-01-09 00:00, FromDateTime becomes 2015-01-08 00:00 and ToDateTime becomes
            // 2015-01-10 00:00, so both punches on 9 January fall well inside the range.
            this.WorkPeriod = new TaWorkPeriod()
            {
                Employee = this._employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Runs the same two setup steps the tests call inline, in the order they depend on:
        /// SetupEmployee fills the fields, then SetupTest builds WorkPeriod from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();

        }

        /// <summary>
        /// Fills _attendancetypes with the full catalogue. Work types carry a BeginEventId and
        /// BeginEventCode. Absence types use -1 for both. The five overtime types N1 to N5 are the
        /// only entries whose AttendanceType is AdditionalsType.Overtime.
        /// </summary>
        private void setupAttendanceTypes()
        {


            // A new list is created on each call instead of clearing the old one, so running
            // SetupEmployee again replaces the catalogue and does not add duplicate entries.
            this._attendancetypes = new List<TaAttendancePeriod>();
            // PR has BeginEventCode 0, the same as the EventCode of the entry punch ("Wejście").
            // It is the code the PR test sums, and its expected 7:30 is checked against this type.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // PP has BeginEventCode 16, the same as the EventCode of the exit punch. It is one of
            // the few work types with ToWorkTime false, so time booked under it is not counted
            // toward work time.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // WS counts toward work time (ToWorkTime true) and is not a break, unlike SN and PO
            // that follow.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // SN is marked IsBreak true but still ToWorkTime true. The 10:00–10:30 scheduled break
            // in the calendar day uses this code.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // PO is a break with ToWorkTime false, the opposite of SN. The 13:00–14:00 scheduled
            // break uses this code, and it is the only scheduled break that is excluded from work
            // time.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // From ZP onward BeginEventId no longer equals AttendanceTypeId; ZP has id 6 but event
            // id 11. Code that joins the two ids cannot assume they match.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // DYZ counts toward work time and maps to BeginEventCode 26, continuing the sequence
            // that began at 16 with PP.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // WSZ breaks the small-number pattern of event codes with BeginEventCode 150. Its id 8
            // also points to event id 18.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // US1 to US5 take event codes 101 to 105 in order, with event ids 13 to 17.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // US2 is the third catalogue entry with IsBreak true, after SN and PO, and it keeps
            // ToWorkTime true like SN.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // US3 counts toward work time and is not a break, the same flags as US1.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });
            // US4 carries the same flags as US1 and US3; only its code, event id 16 and event code
            // 104 differ.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // US5 is flagged IsBreak false and ToWorkTime true, the same flags as the other US
            // entries apart from US2.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });

            // Ids 31 and 32 are inserted here, before ids 26 to 30, so the list is not ordered by
            // AttendanceTypeId. Lookups have to search by id or code, not by position.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });
            // P15 is not flagged IsBreak and counts toward work time, the same flags as PNP.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Holiday,
            });
            // N1 is the first of five overtime types with event codes 20 to 24. The N1 test
            // expects zero here even though the exit punch is 30 minutes after EndWork.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // N2 is the second overtime type. Its test also expects zero for this scenario.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // N3 is the third overtime type, with event id 8 and event code 22.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // N4 is the fourth overtime type, with event id 9 and event code 23.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // N5 is the last overtime type. Event ids 6 to 10 and codes 20 to 24 run consecutively
            // across N1 to N5.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime,
            });
            // NN opens the absence block. All absence entries use -1 for BeginEventId and
            // BeginEventCode, and NN is one of only two absence types with ToWorkTime false.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // NU has the same absence settings as NN except ToWorkTime, which is true here.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // DE is an absence type that still counts toward work time and is not flagged Holiday.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // ONC is the first absence type with Holiday true. That flag is also set on the leave
            // types UW through UO that follow, but not on KR or CH.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // KR shares its Color value with NN; the two entries differ in code, id and
            // ToWorkTime.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // UW is a Holiday absence counting toward work time. Like every entry in the
            // catalogue, ToLeaveAllowance is false.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // UWZ carries the same flags as UW and differs only in code, id, name and color.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
            // UM is another Holiday absence with ToWorkTime true.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
            // UT carries the same flags as UM.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
            // UWY carries the same Holiday and ToWorkTime flags as the other leave entries before
            // it.
            this._attendancetypes.Add(new TaAttendancePeriod()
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

            // UB is the only Holiday absence with ToWorkTime false, so it is the one leave type
            // here that is excluded from work time.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
            // UO returns to the Holiday, ToWorkTime true combination of the other leave types.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
            // CH has id 33, the highest in the list, and is added last. It counts toward work time
            // but is not flagged Holiday.
            this._attendancetypes.Add(new TaAttendancePeriod()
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
        /// Fills every field SetupTest reads: the two dates, the employee and calendar day, the
        /// attendance catalogue, the punches and the empty absence and holiday lists. Each call
        /// builds new objects, so calling it once per test gives each test its own data.
        /// </summary>
        private void SetupEmployee()
        {
            // Both ends are set to the same midnight, 2015-01-09 00:00. SetupTest turns this into
            // a three-day window from 8 to 10 January.
            _fromDateTime = new DateTime(2015, 1, 9, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 9, 0, 0, 0);

            // EmploymentDate and DismissDate are both DateTime.MinValue. CalendarDays starts as an
            // empty list and receives its only day further down.
            _employee = new TaEmployee
            {
                EmployeeId = 12,
                EmployeeTaid = "010",
                LastName = "Kowalski",
                FirstName = "Jan",
                Calendar = new TaCalendar
                {
                    CalendarId = 10,
                    CalendarName = "[10] Tygodniowy 8:00 - 17:00",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // The single scheduled day. It is a workday with WorkingTimeType Straight and
            // DayDefBegin to DayDefEnd running 07:00 to 18:00 on the real date, which holds both
            // punches. StartWork, EndWork, the night bounds and BegEndWorkHour are given on
            // 2000-01-01, while the breaks use 2015-01-09. WorkHoursNorm is 9 hours, the full
            // 08:00–17:00 span with the breaks included. The Overtimes, Shifts and constraint
            // lists start empty.
            var calendarDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 9, 0, 0, 0),
                DayDefinitionId = 2498,
                Code = "DR9",
                Name = "Dzień roboczy 8-17 ",
                ColorCode = -10185235,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Straight,
                DayDefBegin = new DateTime(2015, 1, 9, 7, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 9, 18, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 8, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 17, 0, 0),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(9, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 1, 9, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 7, 0, 0),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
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


            // The 10:00–10:30 SN break. Its attendance object is a separate instance from the
            // catalogue's id 4 entry and leaves BeginEventCode and IsBreak unset.
            calendarDay.Breaks.Add
            (
                new TaAttendanceInterval
                {
                    AttType = TaIntervalType.AttendanceType,
                    BeginInterval = new DateTime(2015, 1, 9, 10, 0, 0),
                    EndInterval = new DateTime(2015, 1, 9, 10, 30, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 4,
                        Code = "SN",
                        Name = "Śniadanie",
                        ShortName = "",
                        Color = -10496,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 4,
                        PredefinedCode = "SN",
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                }
            );

            // The 13:00–14:00 PO break, with ToWorkTime false. Its attendance object is separate
            // from the catalogue's id 5 entry and also leaves BeginEventCode and IsBreak unset.
            calendarDay.Breaks.Add
            (
                new TaAttendanceInterval
                {
                    AttType = TaIntervalType.AttendanceType,
                    BeginInterval = new DateTime(2015, 1, 9, 13, 0, 0),
                    EndInterval = new DateTime(2015, 1, 9, 14, 0, 0),
                    AttendanceType = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 5,
                        Code = "PO",
                        Name = "Przerwa obiadowa",
                        ShortName = "",
                        Color = -2448096,
                        PeriodType = TaAttendancePeriodType.Work,
                        BeginEventId = 5,
                        PredefinedCode = "PO",
                        ToWorkTime = false,
                        Holiday = false,
                        ToLeaveAllowance = false
                    },
                    Trim = false
                }
            );

            // The breaks are added before the day joins the calendar; both refer to the same
            // calendarDay object either way.
            this._employee.Calendar.CalendarDays.Add(calendarDay);

            // Called from here so that SetupEmployee alone leaves _attendancetypes ready for
            // SetupTest.
            setupAttendanceTypes();

            // A new list on every call, so repeated setup never carries punches over from an
            // earlier test.
            this._events = new List<TaEvent>();
            // Entry punch at 07:20, forty minutes before StartWork. Event type code 0 matches PR's
            // BeginEventCode.
            this._events.Add(new TaEvent
            {
                EventID = 130,
                AnEmployee = this._employee,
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
                EventDate = new DateTime(2015, 1, 9, 7, 20, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });

            // Exit punch at 17:30, thirty minutes after EndWork. Event type code 16 matches PP's
            // BeginEventCode. The span from 07:20 to 17:30 is 10 hours 10 minutes.
            this._events.Add(new TaEvent
            {
                EventID = 145,
                AnEmployee = this._employee,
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
                EventDate = new DateTime(2015, 1, 9, 17, 30, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // Both lists are empty but not null, so WorkPeriod gets empty collections for absences
            // and holidays.
            this._absences = new List<TaAbsence>();
            this._holidays = new List<TaHoliday>();
        }


        /// <summary>
        /// Expects 8:00 of calculated work time. That equals the 08:00–17:00 window (9 h) less the
        /// one-hour PO break, whose type has ToWorkTime false; the SN break has ToWorkTime true and
        /// is not subtracted.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsWorkTimeOK()
        {
            // SetupEmployee has to come before SetupTest, since SetupTest reads the fields it
            // fills.
            SetupEmployee();
            SetupTest();
            // The results are read through CalculationEngine.WorkHistory() after this call has run
            // on the WorkPeriod just built.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), delta);
        }

        /// <summary>
        /// Expects 10:10 of total time, the span from the 07:20 entry punch to the 17:30 exit
        /// punch: 10 h 10 min.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(10, 10, 0), delta);
        }

        /// <summary>
        /// Expects 7:30 under the PR code. That equals the 9-hour 08:00–17:00 window less the
        /// one-hour PO break and the half-hour SN break: 9:00 − 1:00 − 0:30 = 7:30.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(7, 30, 0), delta);
        }

        /// <summary>
        /// Expects no night time. Both punches lie between 07:20 and 17:30, outside the 22:00–06:00
        /// night bounds set on the calendar day.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }

        /// <summary>
        /// Expects a zero overtime sum even though the exit punch is 30 minutes after EndWork. The
        /// day's Overtimes list is empty.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects zero under N1, looked up by its catalogue Code.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }

        /// <summary>
        /// Expects zero under N2, the same check as the N1 test with a different code.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects zero under N3.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects zero under N4.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects zero under N5, the last of the five overtime codes in the catalogue.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects no Sunday or holiday time. 9 January 2015 is a Friday and the holiday list is
        /// empty.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects no delay. The 07:20 entry punch is before the 08:00 StartWork.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }
        /// <summary>
        /// Expects no earlier exit. The 17:30 exit punch is after the 17:00 EndWork.
        /// </summary>
        [Test]
        public void EliseoBonds2015_01_09_2015_01_09IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var delta = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), delta);
        }

    }
}
