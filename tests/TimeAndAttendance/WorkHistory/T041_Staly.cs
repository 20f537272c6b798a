/*
 * Checks the attendance calculation for one employee on one shift day, 2015-01-14. It builds
 * hand-made inputs and asserts each computed total. SetupEmployee fills the private fields with
 * the employee, a one-day calendar (shift 6:00–14:00, N5 overtime window 14:00–18:00), the
 * attendance-type catalogue and five reader events. SetupTest then packs those fields into a new
 * WorkPeriod, so the two must run in that order. Every test repeats that pair, passes WorkPeriod
 * to CalculationEngine.CalculateWorkResults and reads one figure from
 * CalculationEngine.WorkHistory(). The live punches are entry 5:54:20, business exit 12:23, entry
 * 13:24 and exit 17:02; a deleted exit at 14:21:20 is also supplied.
 */
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// There is no [SetUp] method and the constructor is empty. Each test calls SetupEmployee and
    /// SetupTest itself, and these reassign every field before use, so values left by an earlier
    /// test in the same fixture instance are overwritten rather than reused.
    /// </summary>
    [TestFixture]
    public class T041_Staly : TestBase
    {
        /// <summary>
        /// Input to the calculation. SetupTest replaces it with a new instance on every call, so a
        /// test never receives the WorkPeriod object an earlier test passed in.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Raw inputs that SetupEmployee assigns and SetupTest places into WorkPeriod by reference.
        /// Until SetupEmployee runs, the reference fields are null and the two dates are
        /// DateTime.MinValue, the default for DateTime.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are set to midnight of 2015-01-14, so on their own they describe a
        /// zero-length span; SetupTest widens them one day outward.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// SetupEmployee leaves both _holidays and _absences as empty lists, not null, so the
        /// calculation gets collections without any entries.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Five events in insertion order, which is not time order. Sorted, they run 5:54:20,
        /// 12:23, 13:24, 14:21:20 (deleted), 17:02.
        /// </summary>
        private List<TaEvent> _events;
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue filled by setupAttendanceTypes. The codes the tests query, PR and N1 to N5,
        /// are all among its entries.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        public T041_Staly()
        {
        }

        /// <summary>
        /// Builds WorkPeriod from whatever the fields hold at call time, so SetupEmployee must have
        /// run first. The lists are assigned by reference: changing _events or _attendancetypes
        /// after this call also changes what WorkPeriod sees.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // Worked window: 2015-01-14 00:00 minus one day gives 2015-01-13 00:00, and plus one
            // day gives 2015-01-15 00:00. The single calendar day, with every punch from 5:54:20
            // to 17:02, therefore lies strictly inside the period.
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
        /// Does the same two steps every test performs, in the order SetupTest depends on: first
        /// the fields, then WorkPeriod built from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces the catalogue with 33 entries. Work-type entries carry the BeginEventId and
        /// BeginEventCode of the event type that opens them, and these match EventTypeId and
        /// EventCode on the events below: 1/0 for PR, 2/16 for PP, 3/17 for WS and 18/150 for WSZ.
        /// AttendanceTypeId does not follow list position (31 and 32, then 26–30, precede 14–25),
        /// so an id cannot be used as an index.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so entries never pile up when several tests run
            // SetupEmployee in turn.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the code whose sum the attendance test expects to be 6:59. Its begin event 1/0
            // is the type of the 5:54:20 and 13:24 entries.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // PP is opened by event type 2/16, the type of the 17:02 final exit. Its ToWorkTime is
            // false, unlike PR and WS.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // WS is opened by 3/17, the type of the 12:23 punch, and has ToWorkTime true. The
            // expected work time of 11:02 equals PR 6:59 plus the 12:23–13:24 WS span of 1:01 plus
            // 3:02 of overtime.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // SN and PO are the entries among the first five with IsBreak true. SN keeps
            // ToWorkTime true, while PO has it false.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // ZP (11/25) and DYZ (12/26) have begin events that none of this fixture's events use.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // WSZ matches the 18/150 type of the 14:21:20 event, and that event is marked
            // IsDeleted. The asserted totals fit a day without that punch: overtime runs unbroken
            // from 14:00 to 17:02.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // US1 to US5 use begin codes 101 to 105. No event here carries those codes. US2 is the
            // only one of the five with IsBreak set.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // PNP and P15 carry ids 31 and 32 even though they come before the entries with ids 26
            // to 30.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Work
            });
            // N1 to N5 all share AttendanceType Overtime1 and differ only in id, code and begin
            // event (6/20 through 10/24). The calendar's one overtime interval is typed N5, so the
            // tests expect 3:02 under N5 and zero under N1 to N4.
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime1
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime1
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime1
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime1
            });
            _attendancetypes.Add(new TaAttendancePeriod()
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
                AttendanceType = AdditionalsType.Overtime1
            });
            // From here on every entry has PeriodType Absence, with -1 in both begin-event fields
            // because no reader event opens them. _absences stays empty in this fixture.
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
                AttendanceType = AdditionalsType.Absence
            });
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
                AttendanceType = AdditionalsType.Absence
            });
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
                AttendanceType = AdditionalsType.Absence
            });
            // ONC and the leave entries that follow set Holiday true. NN, NU, DE, KR and CH keep
            // it false.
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
                AttendanceType = AdditionalsType.Absence
            });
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
                AttendanceType = AdditionalsType.Absence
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
                AttendanceType = AdditionalsType.Absence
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
                AttendanceType = AdditionalsType.Absence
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
                AttendanceType = AdditionalsType.Absence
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
                AttendanceType = AdditionalsType.Absence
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
                AttendanceType = AdditionalsType.Absence
            });
            // UB is the only absence entry that combines Holiday true with ToWorkTime false.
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
                AttendanceType = AdditionalsType.Absence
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
                AttendanceType = AdditionalsType.Absence
            });
            // CH has the highest id, 33, and closes the catalogue.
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
                AttendanceType = AdditionalsType.Absence
            });
        }

        /// <summary>
        /// Assigns every field except WorkPeriod: the dates, the employee with one calendar day,
        /// the catalogue, five events, and empty absence and holiday lists. Every object is created
        /// anew on each call, so no test can see changes made by another.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same midnight. Only the widening in SetupTest turns them into a
            // non-empty period.
            _fromDateTime = new DateTime(2015, 01, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 01, 14, 0, 0, 0);
                       
            // The calendar starts with an empty CalendarDays list and receives its single day once
            // wd is complete. EmploymentDate and DismissDate stay at DateTime.MinValue.
            _employee = new TaEmployee
            {
                EmployeeId = 15,
                EmployeeTaid = "100",
                LastName = "Testowy",
                FirstName = "Jan",
                Calendar = new TaCalendar()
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

            // One working day on shift RZ1. DayDefBegin and DayDefEnd carry the real date (4:00 to
            // 18:00 on 14 Jan). StartWork, EndWork, LaterExitTime, the night bounds and
            // BegEndWorkHour carry 2000-01-01, so only their time of day lines up with the
            // punches. StartWork 6:00 to EndWork 14:00 equals the 8-hour WorkHoursNorm. Both
            // precision-enabled flags are false alongside their precision and margin values.
            TaCalendarWorkDayDef wd = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.WorkDay,
                WorkingTimeType = TaWorkingTimeType.Shift,
                DayDefBegin = new DateTime(2015, 1, 14, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 14, 18, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = OvertimeCalculationType.NotCalculated,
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
            
            // Overtime window 14:00–18:00, running from EndWork to LaterExitTime and typed N5. The
            // final exit at 17:02 falls inside it: 17:02 minus 14:00 gives the 3:02 the overtime
            // tests expect. Its TaAttendancePeriod is a separate object from the catalogue's N5
            // entry, with the same id and code. BeginEventCode, IsBreak and AttendanceType are not
            // set here, so they keep whatever defaults TaAttendancePeriod gives.
            wd.Overtimes.Add(new TaAttendanceInterval()
            {
                AttType = TaIntervalType.Attendance,
                BeginInterval = new DateTime(2015, 1, 14, 14, 0, 0),
                EndInterval = new DateTime(2015, 1, 14, 18, 0, 0),
                AttendanceType = new TaAttendancePeriod()
                {
                    AttendanceTypeId = 30,
                    Code = "N5",
                    Name = "Nadgodziny 5",
                    ShortName = "",
                    Color = -5526613,
                    PeriodType = TaAttendancePeriodType.Work,
                    BeginEventId = 10,
                    PredefinedCode = "N5",
                    ToWorkTime = true,
                    Holiday = false,
                    ToLeaveAllowance = false,
                },
                Trim = false
            });
            
            // Adds the only calendar day. The events below reference this same _employee object,
            // so they carry this calendar as well.
            _employee.Calendar.CalendarDays.Add(wd);

            // Builds the catalogue inside SetupEmployee, so it exists before SetupTest copies
            // _attendancetypes into WorkPeriod.
            setupAttendanceTypes();
            _events = new List<TaEvent>();
            // Entry at 5:54:20, six minutes before StartWork 6:00. The expected total time of
            // 11:08 equals 5:54 to 17:02 with the 20 seconds of this stamp left out, and the
            // expected delay is zero.
            _events.Add(new TaEvent()
            {
                EventID = 225,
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
                EventDate = new DateTime(2015, 1, 14, 5, 54, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // The WSZ-type exit at 14:21:20 is flagged IsDeleted. None of the asserted figures
            // show a gap at this time.
            _events.Add(new TaEvent()
            {
                EventID = 246,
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
                EventDate = new DateTime(2015, 1, 14, 14, 21, 20),
                IsDeleted = true,
                TaType = new TaEventType()
                {
                    EventTypeId = 18,
                    EventCode = 150,
                    EventName = "Wyjście służbowe z automatycznym zamknięciem"
                }
            });
            // Business exit of type 3/17 (WS) at 12:23. Together with the 13:24 entry it splits PR
            // into 6:00–12:23 (6:23) and 13:24–14:00 (0:36), 6:59 in all.
            _events.Add(new TaEvent()
            {
                EventID = 689,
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
                EventDate = new DateTime(2015, 1, 14, 12, 23, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 3,
                    EventCode = 17,
                    EventName = "Wyjście służbowe"
                }
            });
            // Final exit of type 2/16 at 17:02. It is 3:02 past EndWork 14:00 and before
            // LaterExitTime 18:00, and the expected earlier-exit total is zero.
            _events.Add(new TaEvent()
            {
                EventID = 690,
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
                EventDate = new DateTime(2015, 1, 14, 17, 2, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // Re-entry at 13:24, which closes the 1:01 business exit that began at 12:23.
            _events.Add(new TaEvent()
            {
                EventID = 692,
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
                EventDate = new DateTime(2015, 1, 14, 13, 24, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Both lists are empty rather than null. 2015-01-14 is a Wednesday and no holidays are
            // listed, so the expected Sunday-and-holiday time is zero.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Work time 11:02 spans StartWork 6:00 to the 17:02 exit, made up of PR 6:59, WS 1:01 and
        /// N5 3:02. The minutes from 5:54:20 to 6:00 are not part of this figure.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            // Each test builds fresh inputs in this order, runs the full calculation, and then
            // reads a single result.
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(11, 2, 0), ts);
        }

        /// <summary>
        /// Total time 11:08 runs from 5:54 to 17:02. It exceeds the 11:02 work time by the six
        /// minutes before 6:00.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(11, 8, 0), ts);
        }
        
        /// <summary>
        /// Only the in-shift PR stretches count: 6:23 plus 0:36 gives 6:59. The WS span from 12:23
        /// to 13:24 and the overtime after 14:00 are excluded.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(6, 59, 0), ts);
        }

        /// <summary>
        /// The night window is 22:00–6:00, and zero is expected. The counted work time in the first
        /// test begins at 6:00, the NightTimeEnd bound.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// Overtime across all codes is 3:02, all of it coming from the N5 interval between 14:00
        /// and 17:02.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(3, 2, 0), ts);
        }

        /// <summary>
        /// N1 is not the type of the day's only overtime interval, and zero is expected here.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// The same holds for N2: nothing in the calendar day uses it, so zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// N3 has no interval in the calendar day and no matching punch, so zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// N4 is likewise unused by the single N5 overtime interval, and zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// The 14:00–18:00 N5 interval ends at the 17:02 exit, which gives 3:02. This equals the
        /// overtime sum, so all overtime lands under N5.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(3, 2, 0), ts);
        }

        /// <summary>
        /// The date is a Wednesday and _holidays is empty, so zero is expected even though
        /// SundayAndHolidayStartTime is set to 5:00.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// The 5:54:20 entry comes before StartWork 6:00, and the 13:24 return follows a WS exit.
        /// Zero delay is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

        /// <summary>
        /// The last exit at 17:02 is after EndWork 14:00, and the 12:23 exit is of type WS. Zero
        /// earlier exits are expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            TimeSpan ts = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
        }

    }
}
