/*
 * Runs the work-time calculation engine over a single day for one employee on a three-shift
 * flexible calendar and checks the figures it reports. SetupEmployee fills the fields with an
 * employee, one calendar day definition, the attendance type catalogue and an entry and exit
 * registration. SetupTest then copies those fields into a fresh WorkPeriod, widened by one day on
 * each side. Each test repeats both steps in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, and reads one figure back through
 * CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// TestBase supplies CalculationEngine. NUnit shares one fixture instance across its tests by
    /// default, so every test rebuilds the fields below rather than relying on state left by
    /// another test.
    /// </summary>
    [TestFixture]
    public class T604_Zmianowy : TestBase
    {
        /// <summary>
        /// Employee whose calendar and registrations are evaluated. Its Calendar holds the single
        /// day definition added in SetupEmployee, and both events reference this same instance.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// First day of the evaluated range. SetupTest moves it back one day, so it must be set
        /// before SetupTest runs: left at its default, DateTime.MinValue.AddDays(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Last day of the range. It equals _fromDateTime here, so after SetupTest adds one day the
        /// work period covers three calendar days centred on the checked day.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Public holidays handed to the work period. The list is left empty, so no holiday entry
        /// can feed the Sunday and holiday figure.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Time clock registrations in chronological order: one entry, then one exit.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences handed to the work period. The list is empty, so the day is judged on the two
        /// registrations alone.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type catalogue built by setupAttendanceTypes. It links event codes and
        /// absence kinds to codes such as PR and N1, which the tests query by name.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// Input handed to the calculation engine. Every SetupTest call replaces it with a new
        /// object, so a test never sees the period built by an earlier run.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Builds WorkPeriod from the fields and widens the range by one day on each side, so
        /// registrations near the edges of the checked day fall inside the period.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // Both range fields hold midnight of the same day. From therefore becomes midnight of
            // the day before, and To becomes midnight of the day after.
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
        /// Runs the two setup steps in the order they depend on, because SetupTest reads the fields
        /// that SetupEmployee fills. The tests make the same two calls inline.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Fills _attendancetypes with the catalogue. Duration entries carry the event id and event
        /// code that open them. Timepoint entries use -1 for both, since no registration opens
        /// them. List order does not follow AttendanceTypeId, which jumps from 13 to 31 and 32 and
        /// then back to 26.
        /// </summary>
        private void setupAttendanceTypes()
        {
            #region Ustawienie indywidualnych definicji obecności

            // Creates a new list on each call, so repeated setup does not pile up duplicate
            // entries.
            _attendancetypes = new List<TaAttendancePeriod>();

            // PR has BeginEventCode 0, the same code as the entry registration's event type. It is
            // also the code whose sum the attendance test asserts as 8 h 6 min.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // PP is opened by event code 16, the code of the exit registration. Unlike PR, it has
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // SN and PO are both marked IsBreak. SN keeps ToWorkTime true while PO sets it false,
            // so the two breaks differ in whether their time counts as work.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // ZP is a Duration type that does not count as work time. Its BeginEventId 11 departs
            // from the earlier entries, where the event id equalled AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // WSZ is opened by event code 150, the largest BeginEventCode in the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // US1 to US5 take event ids 13 to 17 and event codes 101 to 105, in step.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // US2 is the third type marked IsBreak and, like SN, keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // Ids 31 and 32 are added before 26 to 30, so from this entry on, list position no
            // longer matches AttendanceTypeId order.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50section
            });
            // N1 to N5 are the only entries with AttendanceType Standard; every other Duration
            // entry uses Overtime50section. The overtime tests query these five codes by name and
            // expect zero for each.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Standard
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Standard
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Standard
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Standard
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Duration,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Standard
            });
            // From here on, every entry is a Timepoint type with AttendanceType Missing and -1 as
            // both event id and event code. NN has the same Color value as KR.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            // ONC is the first entry with Holiday true. UW, UWZ, UM, UT, UWY, UB and UO follow
            // with the same flag, while NN, NU, DE, KR and CH keep it false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            // Apart from NN, UB is the only Timepoint entry with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            // CH closes the list with id 33, Holiday false and ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Timepoint,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Missing
            });
            #endregion
        }
        /// <summary>
        /// Sets the range, the employee with its one-day calendar, the attendance catalogue, two
        /// registrations, and empty absence and holiday lists. It must run before SetupTest.
        /// Because it reassigns every field, calling it again resets anything a previous test left
        /// behind.
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end hold the same day at midnight, so the range names a single day;
            // SetupTest does the widening.
            _fromDateTime = new DateTime(2015, 1, 02);
            _toDateTime = new DateTime(2015, 1, 02);

            // EmploymentDate is 11:18:17 on the day before the checked day, so employment has
            // begun before either registration. Calendar starts with an empty day list, which
            // receives the one definition built below.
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

            // The only calendar day is a Workday with FlexibleManualShifts, three shifts with the
            // first starting at 06:00 on the checked day, an 8-hour norm, and a full day from
            // StartWork to EndWork. NightTimeEnd (06:00) is earlier in the day than NightTimeBegin
            // (22:00), so the night window crosses midnight. Both precision flags are false
            // alongside precision values of 30. Breaks, Overtimes and Shifts are empty lists, so
            // no manual shift entries are supplied.
            var dr = new TaCalendarWorkDayDef { WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0), DayDefinitionId = 2844, Code = "DR1", Name = "Dzień roboczy 3 zmiany", ColorCode = -7876870, WorkDayType = TaWorkDayType.Workday, WorkingTimeType = TaWorkingTimeType.FlexibleManualShifts, DayDefBegin = DateTime.MinValue, DayDefEnd = DateTime.MinValue, StartWork = new DateTime(2000, 1, 1, 0, 0, 0), EndWork = new DateTime(2000, 1, 2, 0, 0, 0), TimeForExit = 0, LaterExitTime = DateTime.MinValue, EarlierEntryTime = DateTime.MinValue, OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(8, 0, 0), NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0), NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0), NumberOfShifts = 3, BegFirstShiftDate = new DateTime(2015, 1, 2, 6, 0, 0), BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0), BeginWorkPrecisionEnabled = false, EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30, BeginWorkMargin = 5, EndWorkMargin = 25, DelayAfterTime = DateTime.MinValue, EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayStartTime = new TimeSpan(6, 0, 0), Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(), Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>() };

            // This Add puts the day definition into the calendar; before it, CalendarDays is
            // empty.
            _employee.Calendar.CalendarDays.Add(dr);
            

            // Called here so that each SetupEmployee call also renews the catalogue that SetupTest
            // passes on.
            setupAttendanceTypes();
            #region Dodanie rejestracji czasu pracy.

            _events = new List<TaEvent>();

            // Entry registration at 13:54:30 through control point 3. Its event type code 0
            // matches the BeginEventCode of PR.
            _events.Add(new TaEvent
                {
                    EventID = 18,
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
                    EventDate = new DateTime(2015, 1, 2, 13, 54, 30),
                    IsDeleted = false,
                    TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
                });
            // Exit registration at 22:00:40 through control point 4. Its event code 16 matches PP.
            // From entry to exit is 8 h 6 min 10 s, while the tests assert 8 h 6 min (10 seconds
            // less) and zero overtime for the 6 minutes above the 8-hour norm.
            _events.Add(new TaEvent
                {
                    EventID = 35,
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
                    EventDate = new DateTime(2015, 1, 2, 22, 0, 40),
                    IsDeleted = false,
                    TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
                });
            #endregion 

            // Empty lists rather than null are passed to the work period for absences and
            // holidays.
            _absences = new List<TaAbsence>();

            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Asserts a calculated work time of 8 h 6 min. That is the raw 8 h 6 min 10 s between
        /// 13:54:30 and 22:00:40, with the 10 seconds not counted.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Every test repeats both setup calls in this order, so each starts from freshly built
            // inputs rather than from a previous test's WorkPeriod.
            SetupEmployee();
            SetupTest();

            // The calculation must run on WorkPeriod before any figure is read through
            // WorkHistory().
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 6, 0), result);
        }

        /// <summary>
        /// With no break or non-work registration between entry and exit, GetTimePeriod is expected
        /// to match GetCalcTimePeriod, both at 8 h 6 min.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 6, 0), result);
        }

        /// <summary>
        /// Sums by attendance code. Only PR is opened between the entry and the PP-coded exit, so
        /// its sum is expected to carry the whole 8 h 6 min.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(8, 6, 0), result);
        }

        /// <summary>
        /// Expects zero night time, even though the exit at 22:00:40 falls 40 seconds after
        /// NightTimeBegin at 22:00.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no overtime, although the 8 h 6 min worked is 6 minutes above the 8-hour
        /// WorkHoursNorm.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Queries one of the five Standard-typed overtime codes and expects zero, in line with the
        /// zero overtime total asserted above.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Same pattern as the N1 check, for code N2.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Same pattern, for code N3.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Same pattern, for code N4.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Same pattern, for code N5, the last of the Standard-typed codes.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects zero Sunday and holiday time: the day is a Workday, the holiday list is empty,
        /// and there is no absence of a Holiday-flagged type.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no delay. The entry at 13:54:30 comes 5 min 30 s before 14:00, which is eight
        /// hours after the 06:00 first-shift start.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Expects no earlier exit. The exit at 22:00:40 comes after 22:00, which is sixteen hours
        /// after the 06:00 first-shift start.
        /// </summary>
        [Test]
        public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            var result = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


    }
}
