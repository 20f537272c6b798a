/*
 * Sets up one employee with one working day in the calendar, an entry and an exit event on that
 * day, a holiday on the same day and a full list of attendance types. It then runs the calculation
 * engine and checks the totals it reports. SetupEmployee fills the private fields, and SetupTest
 * packs them into WorkPeriod, so SetupTest must run second. Each test repeats both steps on fresh
 * objects, calls CalculateWorkResults on WorkPeriod, and then reads one figure from WorkHistory().
 * The figure is work time, total time, time per attendance code, night time, overtime,
 * Sunday-and-holiday time, delays or earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;


namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// NUnit fixture for a single fixed-hours day. Every test expects the same inputs, so any
    /// change to SetupEmployee affects all the expected values below.
    /// </summary>
    [TestFixture]
    public class T022_Staly: TestBase
    {

        /// <summary>
        /// Employee whose calendar holds the single day definition; the same instance is attached
        /// to both events.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the checked range, set by SetupEmployee to midnight of the test day; SetupTest
        /// moves the period start one day earlier than this.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// End of the checked range, equal to _fromDateTime here; SetupTest moves the period end
        /// one day later than this.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Period handed to CalculationEngine.CalculateWorkResults; it stays null until SetupTest
        /// runs, and it is replaced with a new object on each call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Holidays passed into the period; SetupEmployee puts exactly one holiday here, dated on
        /// the worked day.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Badge events passed into the period, one entry and one exit, matched to attendance types
        /// through their event type id and code.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Absences passed into the period; SetupEmployee leaves this list empty, so no absence
        /// time takes part in the results.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type catalogue built by setupAttendanceTypes; its codes are the keys the
        /// tests pass to GetAttendanceSumCalcTimePeriod.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Builds WorkPeriod from the fields filled by SetupEmployee. Calling it first would copy
        /// null lists and default dates into the period.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }
            // The range is widened by one day on each side. With both bounds at midnight of the
            // test day, the period runs from midnight of the previous day to midnight of the next
            // day, two days in all.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(+1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// zainicjowanie calej domeny
        /// </summary>
        public void InitializaData()
        {
            // Fills the fields first, because SetupTest only reads them.
            SetupEmployee();
            SetupTest();      
        }

        /// <summary>
        /// Fills _attendancetypes with every attendance type known to the test; SetupEmployee calls
        /// it before it builds the events.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call, so repeated setup in the same fixture instance does not
            // pile up duplicates.
            _attendancetypes = new List<TaAttendancePeriod>();
            // Type "PR": BeginEventId 1 and BeginEventCode 0 match the entry event's type
            // (EventTypeId 1, EventCode 0), and ToWorkTime is true. This is the code the work-time
            // test reads back as 8 hours.
            _attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 1,
Code = "PR",
Name = "Praca",
ShortName = "",
Color = -4207141,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 1,
BeginEventCode = 0,
PredefinedCode = "PR",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
// Type "PP": BeginEventId 2 and BeginEventCode 16 match the exit event's type (EventTypeId 2,
// EventCode 16), and ToWorkTime is false.
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 2,
Code = "PP",
Name = "Poza pracą",
ShortName = "",
Color = -1286,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 2,
BeginEventCode = 16,
PredefinedCode = "PP",
ToWorkTime = false,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 3,
Code = "WS",
Name = "Wyjście służbowe",
ShortName = "",
Color = -4565549,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 3,
BeginEventCode = 17,
PredefinedCode = "WS",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
// IsBreak is true for three time types: "SN" here, "PO" and "US2". "SN" and "US2" keep ToWorkTime
// true, while "PO" sets it false.
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 4,
Code = "SN",
Name = "Śniadanie",
ShortName = "",
Color = -10496,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 4,
BeginEventCode = 18,
PredefinedCode = "SN",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = true,
AttendanceType = AdditionalsType.OtNone
});
// "PO" is a break that also has ToWorkTime false. The other time types with ToWorkTime false are
// "PP" and "ZP".
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 5,
Code = "PO",
Name = "Przerwa obiadowa",
ShortName = "",
Color = -2448096,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 5,
BeginEventCode = 19,
PredefinedCode = "PO",
ToWorkTime = false,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = true,
AttendanceType = AdditionalsType.OtNone
});
// From this entry on, BeginEventId no longer equals AttendanceTypeId. Ids in the list also run out
// of order (31 and 32 come before 26 to 30), so no code here may rely on list position or id
// order.
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 6,
Code = "ZP",
Name = "Zwolnienie się pracownika",
ShortName = "",
Color = -38476,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 11,
BeginEventCode = 25,
PredefinedCode = "ZP",
ToWorkTime = false,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 7,
Code = "DYZ",
Name = "Dyżur",
ShortName = "",
Color = -6987,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 12,
BeginEventCode = 26,
PredefinedCode = "DYZ",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 8,
Code = "WSZ",
Name = "Wyjście służbowe z automatycznym zamknięciem",
ShortName = "",
Color = -2252579,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 18,
BeginEventCode = 150,
PredefinedCode = "WSZ",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 9,
Code = "US1",
Name = "Użytkownika1",
ShortName = "",
Color = -11861886,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 13,
BeginEventCode = 101,
PredefinedCode = "US1",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 10,
Code = "US2",
Name = "Przerwa na karmienie",
ShortName = "",
Color = -989556,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 14,
BeginEventCode = 102,
PredefinedCode = "US2",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = true,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 11,
Code = "US3",
Name = "Użytkownika3",
ShortName = "",
Color = -3851,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 15,
BeginEventCode = 103,
PredefinedCode = "US3",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 12,
Code = "US4",
Name = "Użytkownika4",
ShortName = "",
Color = -1015680,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 16,
BeginEventCode = 104,
PredefinedCode = "US4",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 13,
Code = "US5",
Name = "Przerwa ",
ShortName = "",
Color = -329006,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 17,
BeginEventCode = 105,
PredefinedCode = "US5",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 31,
Code = "PNP",
Name = "Przerwa na papierosa",
ShortName = "",
Color = -5658199,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 22,
BeginEventCode = 36,
PredefinedCode = "PNP",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 32,
Code = "P15",
Name = "Przerwa do 15 min",
ShortName = "",
Color = -4684277,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 23,
BeginEventCode = 37,
PredefinedCode = "P15",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtNone
});
// The five overtime types "N1" to "N5" all use AdditionalsType.OtOvertime1 and each has its own
// begin event id and code. No event in this test carries those codes, and the N1–N5 tests expect
// zero for each of them.
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 26,
Code = "N1",
Name = "Nadgodziny 50%",
ShortName = "",
Color = -657931,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 6,
BeginEventCode = 20,
PredefinedCode = "N1",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtOvertime1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 27,
Code = "N2",
Name = "Nadgodziny 100%",
ShortName = "",
Color = -1842205,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 7,
BeginEventCode = 21,
PredefinedCode = "N2",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtOvertime1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 28,
Code = "N3",
Name = "Nadgodziny 3",
ShortName = "",
Color = -3618616,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 8,
BeginEventCode = 22,
PredefinedCode = "N3",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtOvertime1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 29,
Code = "N4",
Name = "Nadgodziny 4",
ShortName = "",
Color = -9605779,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 9,
BeginEventCode = 23,
PredefinedCode = "N4",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtOvertime1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 30,
Code = "N5",
Name = "Nadgodziny 5",
ShortName = "",
Color = -5526613,
PeriodType = TaAttendancePeriodType.TaAttendanceTime,
BeginEventId = 10,
BeginEventCode = 24,
PredefinedCode = "N5",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.OtOvertime1
});
// The remaining entries are absence types: PeriodType TaAttendanceAbsence, BeginEventId and
// BeginEventCode both -1, so no badge event opens them, and AdditionalsType.Attendance1. "NN" is
// the only one of them, besides "UB", with ToWorkTime false.
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 14,
Code = "NN",
Name = "Nieobecność nieusprawiedliwiona",
ShortName = "",
Color = -16777216,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "NN",
ToWorkTime = false,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 15,
Code = "NU",
Name = "Nieobecność usprawiedliwiona",
ShortName = "",
Color = -1468806,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "NU",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 16,
Code = "DE",
Name = "Delegacja",
ShortName = "",
Color = -12042869,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "DE",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
// Holiday is true for "ONC", "UW", "UWZ", "UM", "UT", "UWY", "UB" and "UO". It is false for "NN",
// "NU", "DE", "KR" and "CH".
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 17,
Code = "ONC",
Name = "Opieka nad członkiem rodziny",
ShortName = "",
Color = -3308225,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "ONC",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 18,
Code = "KR",
Name = "Krwiodastwo",
ShortName = "",
Color = -16777216,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "KR",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 19,
Code = "UW",
Name = "Urlop wypoczynkowy",
ShortName = "",
Color = -12799119,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UW",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 20,
Code = "UWZ",
Name = "Urlop na żądanie",
ShortName = "",
Color = -8355840,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UWZ",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 21,
Code = "UM",
Name = "Urlop macierzyński",
ShortName = "",
Color = -14634326,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UM",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 22,
Code = "UT",
Name = "Urlop tacierzyński",
ShortName = "",
Color = -10510688,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UT",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 23,
Code = "UWY",
Name = "Urlop wychowawczy",
ShortName = "",
Color = -13676721,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UWY",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
// "UB" is the one absence type that has Holiday true and also ToWorkTime false.
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 24,
Code = "UB",
Name = "Urlop bezpłatny",
ShortName = "",
Color = -16713062,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UB",
ToWorkTime = false,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 25,
Code = "UO",
Name = "Urlop okolicznościowy",
ShortName = "",
Color = -6632142,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "UO",
ToWorkTime = true,
Holiday = true,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});
_attendancetypes.Add(new TaAttendancePeriod(){
AttendanceTypeId = 33,
Code = "CH",
Name = "Zwolnienie chorobowe",
ShortName = "",
Color = -5103070,
PeriodType = TaAttendancePeriodType.TaAttendanceAbsence,
BeginEventId = -1,
BeginEventCode = -1,
PredefinedCode = "CH",
ToWorkTime = true,
Holiday = false,
ToLeaveAllowance = false,
IsBreak = false,
AttendanceType = AdditionalsType.Attendance1
});

        }

        /// <summary>
        /// Builds all inputs for the one-day case: range dates, employee with calendar, the day
        /// definition, attendance types, two events, no absences and one holiday. Each call creates
        /// new objects, so tests do not share state through these fields.
        /// </summary>
        private void SetupEmployee()
        {
            // Both bounds are midnight of the same day, so the checked range is that single day
            // before SetupTest widens it.
            _fromDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2013, 1, 14, 0, 0, 0);
            _employee = new TaEmployee
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Nowicki",
                FirstName = "Jan",
                Calendar = new TaCalendar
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

            //Staly
            TaCalendarWorkDayDef d = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2013, 1, 14, 0, 0, 0),
                DayDefinitionId = 2975,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Working,
                WorkingTimeType = TaWorkingTimeType.Standard,
                DayDefBegin = new DateTime(2013, 1, 14, 5, 0, 0),
                DayDefEnd = new DateTime(2013, 1, 14, 17, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 17, 0, 0),
                EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0).Duration(),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2013, 1, 14, 0, 0, 0),
                BegEndWorkHour = new DateTime(2000, 1, 1, 5, 0, 0),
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
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };





          
            // The day definition has DayDefBegin at 05:00 and DayDefEnd at 17:00, with StartWork
            // at 07:00 and EndWork at 15:00 (8 hours, equal to WorkHoursNorm). It sets begin and
            // end precision to 60 with margin 1, and night time from 22:00 to 06:00. Its
            // StartWork, EndWork and related times carry a date other than the day's, unlike
            // DayDefBegin and DayDefEnd.
            _employee.Calendar.CalendarDays.Add(d);

            // Attendance types are built here, before the events, though neither the events nor
            // the employee refer to the list directly.
            setupAttendanceTypes();
            _events = new List<TaEvent>();
            // Entry at 06:58:20, before StartWork 07:00 and after the night window ends at 06:00.
            // Its type (id 1, code 0) matches attendance type "PR".
            _events.Add(new TaEvent()
                            {
                                EventID = 1,
                                AnEmployee = _employee,
                                EventController = new TaControlPoint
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
                                EventDate = new DateTime(2013, 1, 14, 6, 58, 20),
                                IsDeleted = false,
                                TaType = new TaEventType
                                             {
                                                 EventTypeId = 1,
                                                 EventCode = 0,
                                                 EventName = "Wejście"
                                             }
                            }
                );
            // Exit at 15:21:20, 21 minutes 20 seconds after EndWork 15:00. Its type (id 2, code
            // 16) matches attendance type "PP".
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
                                EventDate = new DateTime(2013, 1, 14, 15, 21, 20),
                                IsDeleted = false,
                                TaType = new TaEventType
                                             {
                                                 EventTypeId = 2,
                                                 EventCode = 16,
                                                 EventName = "Wyjście"
                                             }
                            }
                );
            // No absences, so every result comes from the two events, the day definition and the
            // holiday.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
            // The holiday falls on the worked day itself; the Sunday-and-holiday test depends on
            // this.
            _holidays.Add(new TaHoliday
                              {
                                  HolidayName = "",
                                  HolidayDate = new DateTime(2013, 1, 14, 0, 0, 0)
                              });




        }       

        /// <summary>
        /// The calculated work time is expected to be 8 hours, which equals the StartWork–EndWork
        /// span and WorkHoursNorm, even though the employee was present longer.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
        {
            // Fresh inputs are built inside the test rather than in a SetUp method, so each test
            // stands alone.
            SetupEmployee();
            SetupTest();
            // The calculation must run before WorkHistory() is read; every test keeps this order.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 0, 0), workTime);
        }

        /// <summary>
        /// Total time is the raw span between the two events: 15:21:20 − 06:58:20 = 8:23:00, the
        /// value asserted below.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(8, 23, 0), workTime);
        }

        /// <summary>
        /// Calculated time booked under code "PR" is expected to match the overall calculated work
        /// time of 8 hours.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(8, 0, 0), workTime);
        }

        /// <summary>
        /// Night time is expected to be zero: both events, 06:58:20 and 15:21:20, fall outside the
        /// 22:00–06:00 night window.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Overtime is expected to be zero, so the 21 minutes past EndWork must not count as
        /// overtime.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Each overtime code "N1" to "N5" is checked on its own, and all are expected to be zero.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), workTime);
        }

        /// <summary>
        /// Expected Sunday-and-holiday time is 8 hours, the same as the calculated work time,
        /// because the only worked day is listed in _holidays.
        /// </summary>
        [Test]
        public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(8, 0, 0), time);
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
            var time = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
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
            var time = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
    }
}
