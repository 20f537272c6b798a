/*
 * Unit tests that run the attendance calculation over one employee's single working day and check
 * the totals it reports. SetupEmployee fills the shared fields with the employee, a one-day
 * calendar, the attendance-type catalogue, the clock events and empty absence and holiday lists.
 * SetupTest then wraps those fields into the WorkPeriod property. Each test rebuilds that state,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults and reads one figure from
 * WorkHistory(). The expected values are consistent with the live events running from a 7:01 entry
 * to a 16:03 exit, with two breakfast breaks in between and two events flagged as deleted.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// No [SetUp] method is present, so every test calls SetupEmployee and then SetupTest itself.
    /// That rebuilds all the private fields, so no test sees state that an earlier test left on the
    /// shared fixture instance.
    /// </summary>
    [TestFixture]
    public class T028_Staly : TestBase
    {
        /// <summary>
        /// Holds the one employee. Every TaEvent refers to this same object through AnEmployee, and
        /// its Calendar holds the only day definition.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the day under test, at midnight. SetupTest reads it and moves it one day
        /// earlier.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so the test covers one calendar day. SetupTest moves it one day
        /// later.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Set to an empty list. No day in the period is marked as a holiday, which fits the zero
        /// Sunday-and-holiday expectation.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Raw clock events. Some are flagged IsDeleted, and they are not in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Set to an empty list, so no absence period feeds into the calculation.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Catalogue of attendance types that setupAttendanceTypes builds. The calculation gets it
        /// as WorkPeriod.AttendanceTypes, and the tests look up some of its codes by name ("PR",
        /// "N1".."N5").
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Public so the value passed to the calculation stays visible. SetupTest replaces it each
        /// time it runs.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Must run after SetupEmployee. If the date fields were still default (DateTime.MinValue),
        /// AddDays(-1) would throw ArgumentOutOfRangeException, and the list fields would be null.
        /// </summary>
        private void SetupTest() {
            // Any earlier period is dropped first, because the new object is built from scratch
            // rather than updated.
            if (WorkPeriod != null) {
                WorkPeriod = null;
            }
            // Widens the window by one day on each side of the tested day. With a single-day
            // calendar, that gives a three-day span that fully contains the day's events. The
            // lists are assigned by reference, so the period shares them with the fields.
            WorkPeriod = new TaWorkPeriod {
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
        /// A public entry point that runs the same two-step setup the tests run inline. The order
        /// matters, because SetupTest reads what SetupEmployee writes.
        /// </summary>
        public void InitializaData() {
            // Fills the employee, dates, events, absences, holidays and attendance types.
            SetupEmployee();
            // Builds WorkPeriod from the fields just filled.
            SetupTest();
        }

        /// <summary>
        /// Rebuilds the catalogue on each call, so repeated setups replace the list rather than
        /// grow it. Types with PeriodType ZDARZENIA carry a BeginEventId/BeginEventCode pair that
        /// matches an event type used below: id 1/code 0 for "Wejście", 2/16 for "Wyjście", 4/18
        /// for the breakfast event. Types with PeriodType OBECNOSC use -1 for both.
        /// </summary>
        private void setupAttendanceTypes() {
            // A new list instance, so that earlier references held by a previous WorkPeriod are
            // not changed.
            _attendancetypes = new List<TaAttendancePeriod>();
            // "PR" is counted as work time and is not a break. The test at 850 sums this code and
            // expects 8:26, which equals the 8:59 work time minus the 12- and 21-minute breakfast
            // breaks (33 minutes).
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // "PP" is tied to event code 16, the code of the 16:03 exit, and is not counted as
            // work time.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // Business exit, counted as work time. No event in this fixture carries its code 17.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // "SN" is tied to event type 4 / code 18, the code of the 11:00 and 12:00 events. It
            // is flagged both IsBreak and ToWorkTime. The expected totals agree with its minutes
            // being inside the 8:59 work time but outside the "PR" sum.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Others
            });
            // Lunch break: a break that is not counted as work time. No event uses code 19 here.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Others
            });
            // Not counted as work time. Code 25 does not appear among the events.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // Counted as work time. Its begin code 26 is unused by the events.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // A second business-exit variant with begin code 150. No event triggers it.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // The user-defined types US1..US5 take begin codes 101..105, and none of those codes
            // occurs in the events.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // US2 is flagged IsBreak and still counts toward work time, like "SN".
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Others
            });
            // Counted as work time and not a break.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // Counted as work time and not a break, with begin code 104.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // Despite its name, IsBreak is false here, so it is configured like the other
            // non-break work types.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // Ids 31 and 32 are added before 26..30, so the list is not in id order. Any lookup
            // that matters has to go by code or id rather than position.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // Counted as work time and not a break, with begin code 37. It is unused by the
            // events.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Others
            });
            // The overtime types N1..N5 all use AdditionalsType.Fifty and begin codes 20..24. No
            // event carries those codes, which fits the zero expectations in the N1..N5 tests.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Fifty
            });
            // Uses AdditionalsType.Fifty like N1, even though its name differs. The N2 test only
            // expects zero, so it does not check this value.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Fifty
            });
            // Overtime type with begin code 22. No event carries it.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Fifty
            });
            // Overtime type with begin code 23. No event carries it.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Fifty
            });
            // Overtime type with begin code 24. No event carries it.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.ZDARZENIA,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Fifty
            });
            // The absence types from here on are OBECNOSC entries with no begin event (-1/-1), and
            // each uses AdditionalsType.AbsenceN. _absences is empty, so none of them is expected
            // to contribute.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Unlike "NN", this one counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Counted as work time and not flagged Holiday.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Flagged both Holiday and ToWorkTime.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Counted as work time and not flagged Holiday.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // The leave types from here to "UO" set Holiday to true. Only "UB" also sets
            // ToWorkTime to false.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Holiday and ToWorkTime are both true, as for "UW".
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Holiday and ToWorkTime are both true.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Holiday and ToWorkTime are both true.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Holiday and ToWorkTime are both true.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // The only Holiday-flagged type that is not counted as work time.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Holiday and ToWorkTime are both true.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
            // Id 33 is the last entry. It counts as work time but is not flagged Holiday.
            _attendancetypes.Add(new TaAttendancePeriod {
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.OBECNOSC,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceN
            });
        }

        /// <summary>
        /// Builds everything except WorkPeriod and must run before SetupTest. It also calls
        /// setupAttendanceTypes, so one call leaves every field SetupTest reads filled.
        /// </summary>
        private void SetupEmployee() {
            // 14.01.2013 - 14.01.2013 
            _fromDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            // The same value as _fromDateTime, so the period spans exactly one calendar day before
            // SetupTest widens it.
            _toDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            
            //Dodanie Pracownika
            _employee = new TaEmployee {
                                           EmployeeId = 1,
                                           EmployeeTaid = "002",
                                           LastName = "Nowak",
                                           FirstName = "Jan",
                                           Calendar = new TaCalendar {
                                                                         CalendarId = 0,
                                                                         CalendarName = "Kalendarz_001",
                                                                         CalendarYear = 2013,
                                                                         CalendarDays = new List<TaCalendarWorkDayDef>()
                                                                     },
                                           Groupid = 1,
                                           EmploymentDate = DateTime.MinValue,
                                           DismissDate = DateTime.MinValue
                                       };

            // The only day definition in the calendar. StartWork 7:00 and EndWork 15:00 give an
            // 8-hour WorkHoursNorm. The day window runs from DayDefBegin 5:00 to DayDefEnd 17:00,
            // and every event, including the deleted ones, falls inside it. The time-of-day fields
            // carry a date part that differs from WorkDayDate, so only their clock times line up
            // with the expected results. The night window runs from 5:00 to 12:00. Only the end of
            // work has precision enabled, with a step of 30. Worked check: the 16:03 exit taken
            // down to a 30-minute step is 16:00, and 7:01 to 16:00 is the expected 8:59.
            var wd20130114 = new TaCalendarWorkDayDef { 
                WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0),
                DayDefinitionId = 2268,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.CZASPRACY,
                WorkingTimeType = TaWorkingTimeType.SMIANOWY,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime (2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 5, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 12, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime (2000, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 60,
                EndWorkPrecision = 30,
                BeginWorkMargin = 1,
                EndWorkMargin = 1,
                DelayAfterTime = new DateTime (2000, 1, 1, 7, 0, 0),
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
                Breaks = new List<TaAttendanceInterval>(),
                Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            
            
            // Attaches the day to the employee's calendar, which was created with an empty list.
            // Without this line the calendar has no working day.
            _employee.Calendar.CalendarDays.Add(wd20130114);

            #region AttendanceTypes

            // Fills _attendancetypes here so that one call to SetupEmployee covers all of
            // SetupTest's inputs.
            setupAttendanceTypes();

            #endregion

            #region Events

            // The events below are not in time order. The earliest live entry (ID 8, 7:01) is
            // added last, so the fixture does not rely on chronological insertion.
            _events = new List<TaEvent>();

            // Flagged deleted. The expected 0:01 delay fits the live 7:01 entry, not this 6:58:20
            // one, which is before the 7:00 start.
            _events.Add(new TaEvent {
                EventID = 1,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 6, 58, 20),
                IsDeleted = true,
                TaType = new TaEventType {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // A deleted exit at 15:21:20. The expected 9:02 total runs to the live 16:03 exit
            // instead.
            _events.Add(new TaEvent {
                EventID = 2,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 15, 21, 20),
                IsDeleted = true,
                TaType = new TaEventType {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // Breakfast-break event (code 18) at 11:00. It is paired with the 11:12 re-entry,
            // which gives a 12-minute break.
            _events.Add(new TaEvent {
                EventID = 3,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 11, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType {
                    EventTypeId = 4,
                    EventCode = 18,
                    EventName = "Przerwa śniadaniowa"
                }
            });
            // Re-entry with code 0, which ends the first breakfast break.
            _events.Add(new TaEvent {
                EventID = 4,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 11, 12, 0),
                IsDeleted = false,
                TaType = new TaEventType {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Second breakfast-break event at 12:00, recorded at a different control point from
            // the first.
            _events.Add(new TaEvent {
                EventID = 5,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Terminal DALDEFEN Wejściowy",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 12, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType {
                    EventTypeId = 4,
                    EventCode = 18,
                    EventName = "Przerwa śniadaniowa"
                }
            });
            // Re-entry at 12:21, which gives a 21-minute break. Together with the first break, 33
            // minutes separate the "PR" sum (8:26) from the work time (8:59).
            _events.Add(new TaEvent {
                EventID = 6,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "4",
                    Address = 4,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 12, 21, 0),
                IsDeleted = false,
                TaType = new TaEventType {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // The last live event: an exit with code 16 at 16:03. It is after EndWork 15:00, which
            // fits the zero early-exit expectation, and before LaterExitTime 17:00, which fits the
            // zero overtime expectation.
            _events.Add(new TaEvent {
                EventID = 7,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "3",
                    Address = 3,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 16, 3, 0),
                IsDeleted = false,
                TaType = new TaEventType {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // The live first entry at 7:01, one minute after StartWork and DelayAfterTime. That
            // matches the expected delay of 0:01. Its span to 12:00, the end of the night window,
            // is 4:59, the expected night time.
            _events.Add(new TaEvent {
                EventID = 8,
                AnEmployee = _employee,
                EventController = new TaControlPoint {
                    ControlPointId = 0,
                    ControlPointTaid = "1",
                    Address = 1,
                    Name = "Terminal DALDEFEN Wejściowy",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2013, 1, 14, 7, 1, 0),
                IsDeleted = false,
                TaType = new TaEventType {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });

            #endregion

            #region Absences

            // Empty, but a list rather than null, since WorkPeriod.Absences is set directly from
            // it.
            _absences = new List<TaAbsence>();

            #endregion

            #region Holidays

            // Empty, so no day counts as a holiday. The zero Sunday-and-holiday result depends on
            // this together with the calendar day's type.
            _holidays = new List<TaHoliday>();

            #endregion
        }

        /// <summary>
        /// Each test follows the same three steps: rebuild the fixture, run the calculation on
        /// WorkPeriod, then read one figure from WorkHistory(). The reading comes after the
        /// calculation call, so it reflects this run.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 8:59 matches 7:01 to 16:00: the 16:03 exit taken down to a 30-minute end step, with
            // the breakfast breaks still counted as work time.
            Assert.AreEqual(new TimeSpan(8, 59, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetTimePeriod();
            // 9:02 is the full span from the 7:01 entry to the 16:03 exit, before any end-time
            // step is applied.
            Assert.AreEqual(new TimeSpan(9, 2, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // 8:26 is 8:59 less the 12- and 21-minute "SN" breaks. So the breaks count as work
            // time without being counted under "PR".
            Assert.AreEqual(new TimeSpan(8, 26, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetNightTime();
            // 4:59 is the overlap of work from 7:01 with the night window ending at 12:00.
            Assert.AreEqual(new TimeSpan(4, 59, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Zero is expected although 8:59 exceeds the 8-hour norm. The test pins that this
            // surplus is not reported as overtime with this day definition, which has empty
            // Overtimes and OvertimeCalcType 0.
            Assert.AreEqual(new TimeSpan(0, 0, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // No event carries N1's begin code 20, so its sum is zero.
            Assert.AreEqual(new TimeSpan(0, 00, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // No event carries N2's begin code 21, so its sum is zero.
            Assert.AreEqual(new TimeSpan(0, 00, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // No event carries N3's begin code 22, so its sum is zero.
            Assert.AreEqual(new TimeSpan(0, 00, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // No event carries N4's begin code 23, so its sum is zero.
            Assert.AreEqual(new TimeSpan(0, 00, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // No event carries N5's begin code 24, so its sum is zero.
            Assert.AreEqual(new TimeSpan(0, 00, 0), data);
        }
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // Zero is expected, which agrees with the empty holiday list.
            Assert.AreEqual(new TimeSpan(0, 0, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetDelays();
            // One minute: the live entry at 7:01 against the 7:00 start. The deleted 6:58:20 entry
            // would not produce a delay.
            Assert.AreEqual(new TimeSpan(0, 1, 0), data);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var data = CalculationEngine.WorkHistory().GetEarlierExits();
            // Zero: the live exit at 16:03 is after EndWork 15:00, and EarlierExitBeforeTime is
            // DateTime.MinValue.
            Assert.AreEqual(new TimeSpan(0, 0, 0), data);
        }
    }
}
