/*
 * Builds one fixed employee scenario for the time-and-attendance calculation and checks thirteen
 * of its results. SetupEmployee fills the private fields with a 36-entry attendance-type
 * catalogue, a nine-day calendar, four clock events on the target day and empty holiday and
 * absence lists. SetupTest then copies those fields into a fresh TaWorkPeriod that reaches one day
 * to either side of the target day. Each test repeats that two-step setup, runs
 * CalculationEngine.CalculateWorkResults on the period and asserts one TimeSpan read back from
 * CalculationEngine.WorkHistory(). SetupEmployee must run before SetupTest, and the calculation
 * must run before any WorkHistory() read.
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;

using System;
using System.Collections.Generic;
using NUnit.Framework;

/// <summary>
/// NUnit finds the class through this attribute and by default reuses one instance for all of its
/// tests. The private fields below therefore survive from one test to the next, which is why every
/// test calls SetupEmployee and SetupTest itself instead of trusting whatever an earlier test left
/// behind.
/// </summary>
[TestFixture]
public class T311_Nienormowany : TestBase
{
    /// <summary>
    /// The single TaEmployee built in SetupEmployee. It is assigned both to WorkPeriod.Employee and
    /// to the AnEmployee of every event, so the period and the events refer to the same object and
    /// to its nine-day calendar.
    /// </summary>
    private TaEmployee _employee;
    /// <summary>
    /// Midnight at the start of the target day. SetupTest does not use it directly: it moves the
    /// period start one day earlier from it.
    /// </summary>
    private DateTime _fromDateTime;
    /// <summary>
    /// Set to the same midnight as _fromDateTime, which makes the target a single day. SetupTest
    /// moves the period end one day later, so the period ends up 48 hours wide.
    /// </summary>
    private DateTime _toDateTime;

    /// <summary>
    /// Created empty at the end of SetupEmployee and passed to the period unchanged, so no date is
    /// listed as a holiday; the Sunday-and-holiday assertion expects zero with this list empty.
    /// </summary>
    private List<TaHoliday> _holidays;
    /// <summary>
    /// The four clock events of the target day, added in chronological order. The only EventCode
    /// values they use are 0 and 16, and the only EventTypeId values are 1 and 2.
    /// </summary>
    private List<TaEvent> _events;
    /// <summary>
    /// A non-null empty list handed to WorkPeriod.Absences, so none of the sixteen Absence-type
    /// entries in the catalogue has a day-level record to apply.
    /// </summary>
    private List<TaAbsence> _absences;
    /// <summary>
    /// Empty like _absences, for the hourly absence records handed to WorkPeriod.HourlyAbsences.
    /// </summary>
    private List<TaAbsenceHourly> _absenceHours;
    /// <summary>
    /// Filled by setupAttendanceTypes with 36 TaAttendancePeriod entries: ids 1 to 36 each appear
    /// once, though not in id order. SetupTest hands this same list instance to
    /// WorkPeriod.AttendanceTypes.
    /// </summary>
    private List<TaAttendancePeriod> _attendancetypes;

    /// <summary>
    /// The calculation input. SetupTest rebuilds it on every call, and every test passes it to
    /// CalculationEngine.CalculateWorkResults. Its collections are the same list objects as the
    /// private fields, so changing one of those lists after SetupTest also changes what the period
    /// holds.
    /// </summary>
    public TaWorkPeriod WorkPeriod { get; set; }

    /// <summary>
    /// Runs the two setup steps in the order every test uses at its start. The order matters:
    /// SetupTest only copies fields, and SetupEmployee is what fills them.
    /// </summary>
    public void InitializaData()
    {
        // Runs first. It creates the employee, the two target dates, the type catalogue, the
        // events and the empty lists that SetupTest reads.
        SetupEmployee();
        // Runs second. On a fresh instance, running it before SetupEmployee would copy null lists
        // and default DateTime values into WorkPeriod.
        SetupTest();
    }

    /// <summary>
    /// Builds a new TaWorkPeriod from the fields set by SetupEmployee. It assigns references to
    /// those lists and does not copy their contents, so it must run after SetupEmployee has created
    /// them.
    /// </summary>
    private void SetupTest()
    {
        if (WorkPeriod != null)
        {
            WorkPeriod = null;
        }

        // A new period object is created on each call, so nothing a previous test set on the old
        // object carries over into this run.
        WorkPeriod = new TaWorkPeriod();
        // The employee carries the calendar, whose day definitions supply StartWork, EndWork,
        // WorkHoursNorm, night hours and break constraints for the days in the period.
        WorkPeriod.Employee = _employee;
        // The period starts at midnight on the day before the target day, which is _fromDateTime
        // minus one day.
        WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
        // The period ends at midnight at the start of the day after the target, which is
        // _toDateTime plus one day. With both fields on the target midnight, the span is 48 hours
        // and covers the day before and the target day itself. The D2 days, three and four days
        // from the target, lie outside it.
        WorkPeriod.ToDateTime = _toDateTime.AddDays(1);
        // Receives the empty _holidays list, not null.
        WorkPeriod.Holidays = _holidays;
        // Receives the four events. All of them fall on the target day, between 05:44 and 14:11,
        // so they are inside the 48-hour period.
        WorkPeriod.EventsList = _events;
        // Receives empty lists, here and in the next assignment, so the calculation sees no
        // full-day or hourly absence records.
        WorkPeriod.Absences = _absences;
        WorkPeriod.HourlyAbsences = _absenceHours;
        // Receives the full 36-entry catalogue. It is a separate set of objects from the
        // TaAttendancePeriod copies embedded in calendar days, such as the overtime intervals, the
        // constraints and the move-entry and move-exit types.
        WorkPeriod.AttendanceTypes = _attendancetypes;
    }

    /// <summary>
    /// Replaces _attendancetypes with a new list and adds 36 types. Twenty have PeriodType
    /// Attendance (ids 1–13, 36, 31 and 26–30) and sixteen have PeriodType Absence (ids 14–25 and
    /// 32–35). Every Attendance entry has a distinct BeginEventCode, and every Absence entry uses
    /// -1 for both BeginEventId and BeginEventCode. All entries have an empty ShortName and
    /// ToLeaveAllowance false, and each Code equals its PredefinedCode.
    /// </summary>
    private void setupAttendanceTypes()
    {
        // A new list, so a second call cannot append a second set of 36 entries to the list built
        // on an earlier call.
        _attendancetypes = new List<TaAttendancePeriod>();

        #region AttendanceOptions

        // Id 1, code PR. BeginEventId 1 and BeginEventCode 0 are exactly the EventTypeId and
        // EventCode of the entry events at 05:44 and 14:10. ToWorkTime is true, IsBreak false and
        // AttendanceType Work. The attendance test reads the PR sum back by code and expects 8
        // hours.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 1,
            
Code
 = "PR",
            
Name
 = "Praca",
            
ShortName
 = "",
            
Color
 = -1052689,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 1,
            
BeginEventCode
 = 0,
            
PredefinedCode
 = "PR",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 2, code PP. BeginEventId 2 and BeginEventCode 16 are exactly the EventTypeId and
        // EventCode of the exit events at 14:07 and 14:11. ToWorkTime is false, one of only six
        // entries with that value: PP, PO, ZP, NN, UB and NUN. The gap from the 14:07 exit to the
        // 14:10 entry is 3 minutes.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 2,
            
Code
 = "PP",
            
Name
 = "Poza pracą",
            
ShortName
 = "",
            
Color
 = -1910585,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 2,
            
BeginEventCode
 = 16,
            
PredefinedCode
 = "PP",
            
ToWorkTime
 = false,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 3, code WS, BeginEventId 3, BeginEventCode 17. No event in _events uses code 17. It
        // counts toward work time (ToWorkTime true), is not a break and has AttendanceType Work.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 3,
            
Code
 = "WS",
            
Name
 = "Wyjście służbowe",
            
ShortName
 = "",
            
Color
 = -16711681,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 3,
            
BeginEventCode
 = 17,
            
PredefinedCode
 = "WS",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 4, code SN, BeginEventCode 18. IsBreak and ToWorkTime are both true. The calendar
        // constraints refer to SN through separate copies whose BeginEventCode is -1, not 18. No
        // target-day event carries code 18.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 4,
            
Code
 = "SN",
            
Name
 = "Śniadanie",
            
ShortName
 = "",
            
Color
 = -8388652,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 4,
            
BeginEventCode
 = 18,
            
PredefinedCode
 = "SN",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = true,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 5, code PO, BeginEventCode 19. It is the only entry with IsBreak true and ToWorkTime
        // false. Only the five D1 days constrain it, with a 31-minute maximum and a zero minimum.
        // No event carries code 19.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 5,
            
Code
 = "PO",
            
Name
 = "Przerwa obiadowa",
            
ShortName
 = "",
            
Color
 = -983041,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 5,
            
BeginEventCode
 = 19,
            
PredefinedCode
 = "PO",
            
ToWorkTime
 = false,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = true,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 6, code ZP. From here on BeginEventId no longer follows the id: it is 11, and
        // BeginEventCode is 25. ToWorkTime is false and it is not a break.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 6,
            
Code
 = "ZP",
            
Name
 = "Wyjście prywatne",
            
ShortName
 = "",
            
Color
 = -657956,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 11,
            
BeginEventCode
 = 25,
            
PredefinedCode
 = "ZP",
            
ToWorkTime
 = false,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 7, code DYZ, BeginEventId 12, BeginEventCode 26. It counts toward work time and has
        // AttendanceType Work.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 7,
            
Code
 = "DYZ",
            
Name
 = "Dyżur",
            
ShortName
 = "",
            
Color
 = -32944,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 12,
            
BeginEventCode
 = 26,
            
PredefinedCode
 = "DYZ",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 8, code WSZ, BeginEventId 18, BeginEventCode 150. That is a three-digit code, like
        // 101–105 on US1–US5 and 151 on WES.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 8,
            
Code
 = "WSZ",
            
Name
 = "Wyjście służbowe z automatycznym zamknięciem",
            
ShortName
 = "",
            
Color
 = -8388480,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 18,
            
BeginEventCode
 = 150,
            
PredefinedCode
 = "WSZ",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 9, code US1, the first of five consecutive ids 9–13. Those five use BeginEventIds
        // 13–17 and BeginEventCodes 101–105 in the same order.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 9,
            
Code
 = "US1",
            
Name
 = "Użytkownika 1",
            
ShortName
 = "",
            
Color
 = -10185235,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 13,
            
BeginEventCode
 = 101,
            
PredefinedCode
 = "US1",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 10, code US2, BeginEventCode 102. IsBreak and ToWorkTime are both true, the same flag
        // pair as SN and PNP.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 10,
            
Code
 = "US2",
            
Name
 = "Przerwa na karmienie",
            
ShortName
 = "",
            
Color
 = -16129,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 14,
            
BeginEventCode
 = 102,
            
PredefinedCode
 = "US2",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = true,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 11, code US3, BeginEventCode 103. Every calendar day's MoveEntryAttendancePeriod and
        // MoveExitAttendancePeriod is a separate copy with these same values, including code 103.
        // MoveEntry and MoveExit are false on all nine days.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 11,
            
Code
 = "US3",
            
Name
 = "Użytkownika 3",
            
ShortName
 = "",
            
Color
 = -7722014,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 15,
            
BeginEventCode
 = 103,
            
PredefinedCode
 = "US3",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 12, code US4, BeginEventId 16, BeginEventCode 104. Otherwise it has the same flags as
        // US1 and US3.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 12,
            
Code
 = "US4",
            
Name
 = "Użytkownika 4",
            
ShortName
 = "",
            
Color
 = -5952982,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 16,
            
BeginEventCode
 = 104,
            
PredefinedCode
 = "US4",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 13, code US5, BeginEventId 17, BeginEventCode 105. It is the last of the consecutive
        // block 9–13.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 13,
            
Code
 = "US5",
            
Name
 = "Użytkownika 5",
            
ShortName
 = "",
            
Color
 = -10510688,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 17,
            
BeginEventCode
 = 105,
            
PredefinedCode
 = "US5",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 36, code WES, added out of id order between 13 and 31. BeginEventId is 21 and
        // BeginEventCode is 151, one above WSZ's 150. It counts toward work time.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 36,
            
Code
 = "WES",
            
Name
 = "Wejście służbowe z automatycznym otwarciem",
            
ShortName
 = "",
            
Color
 = -32,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 21,
            
BeginEventCode
 = 151,
            
PredefinedCode
 = "WES",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 31, code PNP, BeginEventId 19, BeginEventCode 30. It is a break that still counts
        // toward work time (IsBreak and ToWorkTime both true).
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 31,
            
Code
 = "PNP",
            
Name
 = "Przerwa na papierosa",
            
ShortName
 = "",
            
Color
 = -64,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 19,
            
BeginEventCode
 = 30,
            
PredefinedCode
 = "PNP",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = true,
            
AttendanceType
 = AdditionalsType.Work


        });

        // Id 26, code N1. It is the first of five Overtime-type entries, ids 26–30, with
        // BeginEventIds 6–10 and BeginEventCodes 20–24. No event carries code 20, and the N1 test
        // expects zero.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 26,
            
Code
 = "N1",
            
Name
 = "Nadgodziny 50%",
            
ShortName
 = "",
            
Color
 = -4144960,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 6,
            
BeginEventCode
 = 20,
            
PredefinedCode
 = "N1",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Overtime


        });

        // Id 27, code N2, BeginEventCode 21. The four D2 calendar days each carry a manual
        // 08:00–16:00 interval typed with a copy of N2 whose BeginEventCode is -1. Those days lie
        // outside WorkPeriod, and the N2 test expects zero.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 27,
            
Code
 = "N2",
            
Name
 = "Nadgodziny 100%",
            
ShortName
 = "",
            
Color
 = -8355712,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 7,
            
BeginEventCode
 = 21,
            
PredefinedCode
 = "N2",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Overtime


        });

        // Id 28, code N3, BeginEventId 8, BeginEventCode 22. It has AttendanceType Overtime, and
        // its test expects a zero sum.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 28,
            
Code
 = "N3",
            
Name
 = "Praca sobota niedziela",
            
ShortName
 = "",
            
Color
 = -12566464,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 8,
            
BeginEventCode
 = 22,
            
PredefinedCode
 = "N3",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Overtime


        });

        // Id 29, code N4, BeginEventId 9, BeginEventCode 23. It is an Overtime type with an
        // expected zero sum.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 29,
            
Code
 = "N4",
            
Name
 = "Sobota",
            
ShortName
 = "",
            
Color
 = -4128769,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 9,
            
BeginEventCode
 = 23,
            
PredefinedCode
 = "N4",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Overtime


        });

        // Id 30, code N5, BeginEventId 10, BeginEventCode 24. It is the last Overtime type, and
        // the tests look it up by code.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 30,
            
Code
 = "N5",
            
Name
 = "Czas na wyjście ",
            
ShortName
 = "",
            
Color
 = -6974059,
            
PeriodType
 = TaAttendancePeriodType.Attendance,
            
BeginEventId
 = 10,
            
BeginEventCode
 = 24,
            
PredefinedCode
 = "N5",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Overtime


        });

        // Id 14, code NN, the first Absence entry. BeginEventId and BeginEventCode are -1, a value
        // no event here carries. ToWorkTime is false and AttendanceType is Unjustified, as it is
        // on every absence entry.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 14,
            
Code
 = "NN",
            
Name
 = "Nieobecność nieusprawiedliwiona",
            
ShortName
 = "",
            
Color
 = -984833,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "NN",
            
ToWorkTime
 = false,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 15, code NU. It has the same shape as NN except that ToWorkTime is true.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 15,
            
Code
 = "NU",
            
Name
 = "Nieobecność usprawiedliwiona",
            
ShortName
 = "",
            
Color
 = -332841,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "NU",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 16, code DE. It is an Absence entry with ToWorkTime true and Holiday false.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 16,
            
Code
 = "DE",
            
Name
 = "Delegacja",
            
ShortName
 = "",
            
Color
 = -16744320,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "DE",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 17, code ONC, the first of the eight absence entries with Holiday true. The others
        // are UW, UWZ, UM, UT, UWY, UB and UO.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 17,
            
Code
 = "ONC",
            
Name
 = "Opieka nad członkiem rodziny",
            
ShortName
 = "",
            
Color
 = -8388652,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "ONC",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 18, code KR. It is an Absence entry with ToWorkTime true and Holiday false.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 18,
            
Code
 = "KR",
            
Name
 = "Krwiodastwo",
            
ShortName
 = "",
            
Color
 = -16777216,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "KR",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 19, code UW. Holiday and ToWorkTime are both true.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 19,
            
Code
 = "UW",
            
Name
 = "Urlop wypoczynkowy",
            
ShortName
 = "",
            
Color
 = -16776961,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UW",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 20, code UWZ. Holiday and ToWorkTime are both true, the same flags as UW.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 20,
            
Code
 = "UWZ",
            
Name
 = "Urlop na żądanie",
            
ShortName
 = "",
            
Color
 = -7722014,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UWZ",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 21, code UM. Holiday and ToWorkTime are both true.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 21,
            
Code
 = "UM",
            
Name
 = "Urlop macierzyński",
            
ShortName
 = "",
            
Color
 = -5952982,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UM",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 22, code UT. Holiday and ToWorkTime are both true.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 22,
            
Code
 = "UT",
            
Name
 = "Urlop tacierzyński",
            
ShortName
 = "",
            
Color
 = -10510688,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UT",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 23, code UWY. Holiday and ToWorkTime are both true.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 23,
            
Code
 = "UWY",
            
Name
 = "Urlop wychowawczy",
            
ShortName
 = "",
            
Color
 = -8388864,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UWY",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 24, code UB. It is the only entry with Holiday true and ToWorkTime false.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 24,
            
Code
 = "UB",
            
Name
 = "Urlop bezpłatny",
            
ShortName
 = "",
            
Color
 = -10185235,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UB",
            
ToWorkTime
 = false,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 25, code UO. Holiday and ToWorkTime are both true. It is the last of the consecutive
        // ids 14–25.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 25,
            
Code
 = "UO",
            
Name
 = "Urlop okolicznościowy",
            
ShortName
 = "",
            
Color
 = -4684277,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "UO",
            
ToWorkTime
 = true,
            
Holiday
 = true,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 32, code L4. The ids jump from 25 to 32 here, because 26–31 are the overtime types
        // and PNP added above. ToWorkTime is true and Holiday false.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 32,
            
Code
 = "L4",
            
Name
 = "Zasiłek chorobowy",
            
ShortName
 = "",
            
Color
 = -16129,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "L4",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 33, code NUN. ToWorkTime and Holiday are both false.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 33,
            
Code
 = "NUN",
            
Name
 = "Nieobecność usprawiedliwiona niepłatna ",
            
ShortName
 = "",
            
Color
 = -128,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "NUN",
            
ToWorkTime
 = false,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 34, code SZ. It is an Absence entry with ToWorkTime true.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 34,
            
Code
 = "SZ",
            
Name
 = "Szkolenie",
            
ShortName
 = "",
            
Color
 = -7672598,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "SZ",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        // Id 35, code PZ, the last entry added. With it, every id from 1 to 36 is present exactly
        // once.
        _attendancetypes.Add(new TaAttendancePeriod
        {
            
AttendanceTypeId
 = 35,
            
Code
 = "PZ",
            
Name
 = "Praca Zdalna ",
            
ShortName
 = "",
            
Color
 = -4194112,
            
PeriodType
 = TaAttendancePeriodType.Absence,
            
BeginEventId
 = -1,
            
BeginEventCode
 = -1,
            
PredefinedCode
 = "PZ",
            
ToWorkTime
 = true,
            
Holiday
 = false,
            
ToLeaveAllowance
 = false,
            
IsBreak
 = false,
            
AttendanceType
 = AdditionalsType.Unjustified


        });

        #endregion AttendanceOptions
    }

    /// <summary>
    /// Creates every object the scenario needs: the target dates, the employee with a nine-day
    /// calendar, the attendance catalogue, the four events and the empty lists. Each call builds
    /// new objects and overwrites the fields a previous test left, so a test's result does not
    /// depend on the order NUnit runs the tests in.
    /// </summary>
    private void SetupEmployee()
    {
        // The start of the target day. Every event in the scenario falls on this day.
        _fromDateTime = new DateTime(2020, 4, 1);
        // The same instant as _fromDateTime, so the target is one day long until SetupTest widens
        // the period by a day on each side.
        _toDateTime = new DateTime(2020, 4, 1);

        // The employee has EmployeeId 4, EmployeeTaid "010" and Groupid 8, with EmploymentDate and
        // DismissDate at DateTime.MinValue. The calendar has CalendarId -1 and nine consecutive
        // TaCalendarWorkDayDef entries, running from four days before to four days after the
        // target day. The two outer days on each side are D2 days on a Saturday and a Sunday; the
        // middle five are D1 days.
        _employee = new TaEmployee
        {
            
EmployeeId
 = 4,
            
EmployeeTaid
 = "010",
            
LastName
 = "Nowak",
            
FirstName
 = "Adam",
            
Calendar
 = new TaCalendar
            {
                
CalendarId
 = -1,
                
CalendarName
 = "",
                
CalendarYear
 = 2020,
                
CalendarDays
 = new List<TaCalendarWorkDayDef>
                {
                    new TaCalendarWorkDayDef

                    {
                        
// The first day, four days before the target (a Saturday), DayDefinitionId 608, code D2:
// AdditionalDay with Normative working time. The day window runs 05:00–19:00 (14 h), and StartWork
// 08:00 to EndWork 16:00 gives 8 h, equal to WorkHoursNorm. Begin and end precision are disabled.
// NightTimeEnd 06:00 is on the same date as NightTimeBegin 22:00, so it is earlier in time. Breaks
// and Shifts are empty.
WorkDayDate
 = new DateTime(2020, 3, 28, 0, 0, 0),
                        
DayDefinitionId
 = 608,
                        
Code
 = "D2",
                        
Name
 = "Dzień stały dodatkowy 8-16",
                        
ColorCode
 = -2968436,
                        
WorkDayType
 = TaWorkDayType.AdditionalDay,
                        
WorkingTimeType
 = TaWorkingTimeType.Normative,
                        
DayDefBegin
 = new DateTime(2020, 3, 28, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 3, 28, 19, 0, 0),
                        
StartWork
 = new DateTime(2020, 3, 28, 8, 0, 0),
                        
EndWork
 = new DateTime(2020, 3, 28, 16, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 3, 28, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 3, 28, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 3, 28, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 3, 28, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = false,
                        
EndWorkPrecisionEnabled
 = false,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod
 = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>()
                        {
                            new TaAttendanceInterval()
                            {
                                
// A manual overtime interval from 08:00 to 16:00, covering the day's whole StartWork–EndWork span
// of 8 h. It is typed with a copy of N2 (id 27) whose BeginEventCode is -1 instead of 21, and Trim
// is false. The day lies outside WorkPeriod.
AttType
 = TaIntervalType.Manual,
                                
BeginInterval
 = new DateTime(2020, 3, 28, 8, 0, 0),
                                
EndInterval
 = new DateTime(2020, 3, 28, 16, 0, 0),
                                
AttendanceType = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 27,
                                    
Code
 = "N2",
                                    
Name
 = "Nadgodziny 100%",
                                    
ShortName
 = "",
                                    
Color
 = -8355712,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 7,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "N2",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = false,
                                    
AttendanceType
 = AdditionalsType.Overtime


                                },
                                
Trim
 = false

                            }
                        },
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The minimum constraint for SN has TimeValue zero and Trim true, with ActualValue left null. D2
// days carry only SN constraints, with no PO entry.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The maximum constraint caps SN at 30 minutes (TimeValue 0:30) with Trim true. The D1 days add a
// second maximum for PO, at 31 minutes.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 3, 29, 0, 0, 0),
                        
DayDefinitionId
 = 609,
                        
Code
 = "D2",
                        
Name
 = "Dzień stały dodatkowy 8-16",
                        
ColorCode
 = -2968436,
                        
WorkDayType
 = TaWorkDayType.AdditionalDay,
                        
WorkingTimeType
 = TaWorkingTimeType.Normative,
                        
DayDefBegin
 = new DateTime(2020, 3, 29, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 3, 29, 19, 0, 0),
                        
StartWork
 = new DateTime(2020, 3, 29, 8, 0, 0),
                        
EndWork
 = new DateTime(2020, 3, 29, 16, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 3, 29, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 3, 29, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 3, 29, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 3, 29, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = false,
                        
EndWorkPrecisionEnabled
 = false,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod
 = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>()
                        {
                            new TaAttendanceInterval()
                            {
                                
// The second D2 day (a Sunday, three days before the target, DayDefinitionId 609). Every value
// matches the previous day with the date shifted by one, including this 8-hour manual N2 interval
// from 08:00 to 16:00.
AttType
 = TaIntervalType.Manual,
                                
BeginInterval
 = new DateTime(2020, 3, 29, 8, 0, 0),
                                
EndInterval
 = new DateTime(2020, 3, 29, 16, 0, 0),
                                
AttendanceType = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 27,
                                    
Code
 = "N2",
                                    
Name
 = "Nadgodziny 100%",
                                    
ShortName
 = "",
                                    
Color
 = -8355712,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 7,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "N2",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = false,
                                    
AttendanceType
 = AdditionalsType.Overtime


                                },
                                
Trim
 = false

                            }
                        },
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The SN minimum is zero with Trim true, as on the other D2 days.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The SN maximum is 30 minutes with Trim true.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 3, 30, 0, 0, 0),
                        
DayDefinitionId
 = 385,
                        
Code
 = "D1",
                        
Name
 = "Dzień stały 8:00-16:00",
                        
ColorCode
 = -6632142,
                        
WorkDayType
 = TaWorkDayType.ConstantDay,
                        
WorkingTimeType
 = TaWorkingTimeType.NonNormative,
                        
DayDefBegin
 = new DateTime(2020, 3, 30, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 3, 31, 5, 0, 0),
                        
StartWork
 = new DateTime(2020, 3, 30, 0, 0, 0),
                        
EndWork
 = new DateTime(2020, 3, 31, 0, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 3, 30, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 3, 30, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 3, 30, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 3, 30, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = true,
                        
EndWorkPrecisionEnabled
 = true,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>(),
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The first D1 day, two days before the target (DayDefinitionId 385): ConstantDay with
// NonNormative working time. DayDefBegin runs 05:00 to 05:00 the next day and StartWork 00:00 to
// EndWork 00:00 the next day, both 24 h, while WorkHoursNorm stays 8 h. Begin and end precision
// are enabled at 30 minutes with 5-minute margins, and Overtimes is empty. This first maximum caps
// PO at 31 minutes; the next one caps SN at 30.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 31, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// Both minimum constraints on D1 days, for PO and then SN, are zero with Trim true.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 3, 31, 0, 0, 0),
                        
DayDefinitionId
 = 386,
                        
Code
 = "D1",
                        
Name
 = "Dzień stały 8:00-16:00",
                        
ColorCode
 = -6632142,
                        
WorkDayType
 = TaWorkDayType.ConstantDay,
                        
WorkingTimeType
 = TaWorkingTimeType.NonNormative,
                        
DayDefBegin
 = new DateTime(2020, 3, 31, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 4, 1, 5, 0, 0),
                        
StartWork
 = new DateTime(2020, 3, 31, 0, 0, 0),
                        
EndWork
 = new DateTime(2020, 4, 1, 0, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 3, 31, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 3, 31, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 3, 31, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 3, 31, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = true,
                        
EndWorkPrecisionEnabled
 = true,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>(),
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The day before the target (DayDefinitionId 386), the first D1 day inside WorkPeriod. Its window,
// 05:00 to 05:00 on the target day, ends before the first event at 05:44, so that event belongs to
// the target day's window. The maximums are PO 31 minutes and SN 30.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 31, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The minimums for PO and SN are zero.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 4, 1, 0, 0, 0),
                        
DayDefinitionId
 = 387,
                        
Code
 = "D1",
                        
Name
 = "Dzień stały 8:00-16:00",
                        
ColorCode
 = -6632142,
                        
WorkDayType
 = TaWorkDayType.ConstantDay,
                        
WorkingTimeType
 = TaWorkingTimeType.NonNormative,
                        
DayDefBegin
 = new DateTime(2020, 4, 1, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 4, 2, 5, 0, 0),
                        
StartWork
 = new DateTime(2020, 4, 1, 0, 0, 0),
                        
EndWork
 = new DateTime(2020, 4, 2, 0, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 4, 1, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 4, 1, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 4, 1, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 4, 1, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = true,
                        
EndWorkPrecisionEnabled
 = true,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>(),
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The target day (DayDefinitionId 387). All four events, 05:44 to 14:11, fall inside both its
// 05:00–05:00 window and its 00:00–00:00 StartWork–EndWork span. No event uses code 18 or 19, so
// no SN or PO period starts from an event to meet these 31- and 30-minute caps.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 31, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The target day's minimums for PO and SN are zero, so the absence of any break in the events
// stays within the limits.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 4, 2, 0, 0, 0),
                        
DayDefinitionId
 = 388,
                        
Code
 = "D1",
                        
Name
 = "Dzień stały 8:00-16:00",
                        
ColorCode
 = -6632142,
                        
WorkDayType
 = TaWorkDayType.ConstantDay,
                        
WorkingTimeType
 = TaWorkingTimeType.NonNormative,
                        
DayDefBegin
 = new DateTime(2020, 4, 2, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 4, 3, 5, 0, 0),
                        
StartWork
 = new DateTime(2020, 4, 2, 0, 0, 0),
                        
EndWork
 = new DateTime(2020, 4, 3, 0, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 4, 2, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 4, 2, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 4, 2, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 4, 2, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = true,
                        
EndWorkPrecisionEnabled
 = true,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>(),
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The day after the target (DayDefinitionId 388). Its date is the same instant as
// WorkPeriod.ToDateTime, the end of the period. It has the same D1 values and the PO 31 and SN 30
// maximums.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 31, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The minimums for PO and SN are zero.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 4, 3, 0, 0, 0),
                        
DayDefinitionId
 = 389,
                        
Code
 = "D1",
                        
Name
 = "Dzień stały 8:00-16:00",
                        
ColorCode
 = -6632142,
                        
WorkDayType
 = TaWorkDayType.ConstantDay,
                        
WorkingTimeType
 = TaWorkingTimeType.NonNormative,
                        
DayDefBegin
 = new DateTime(2020, 4, 3, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 4, 4, 5, 0, 0),
                        
StartWork
 = new DateTime(2020, 4, 3, 0, 0, 0),
                        
EndWork
 = new DateTime(2020, 4, 4, 0, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 4, 3, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 4, 3, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 4, 3, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 4, 3, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = true,
                        
EndWorkPrecisionEnabled
 = true,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>(),
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// Two days after the target (DayDefinitionId 389), the last D1 day. It lies outside WorkPeriod and
// has no events.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 31, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The minimums for PO and SN are zero, matching the other D1 days.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 5,
                                    
Code
 = "PO",
                                    
Name
 = "Przerwa obiadowa",
                                    
ShortName
 = "",
                                    
Color
 = -983041,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 5,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "PO",
                                    
ToWorkTime
 = false,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            },
                            new TaConstraint()
                            {
                                
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 4, 4, 0, 0, 0),
                        
DayDefinitionId
 = 610,
                        
Code
 = "D2",
                        
Name
 = "Dzień stały dodatkowy 8-16",
                        
ColorCode
 = -2968436,
                        
WorkDayType
 = TaWorkDayType.AdditionalDay,
                        
WorkingTimeType
 = TaWorkingTimeType.Normative,
                        
DayDefBegin
 = new DateTime(2020, 4, 4, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 4, 4, 19, 0, 0),
                        
StartWork
 = new DateTime(2020, 4, 4, 8, 0, 0),
                        
EndWork
 = new DateTime(2020, 4, 4, 16, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 4, 4, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 4, 4, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 4, 4, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 4, 4, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = false,
                        
EndWorkPrecisionEnabled
 = false,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>()
                        {
                            new TaAttendanceInterval()
                            {
                                
// The D2 day three days after the target (a Saturday, DayDefinitionId 610). It carries the same
// 08:00–16:00 manual N2 overtime as the D2 days before the target, and it lies outside WorkPeriod.
AttType
 = TaIntervalType.Manual,
                                
BeginInterval
 = new DateTime(2020, 4, 4, 8, 0, 0),
                                
EndInterval
 = new DateTime(2020, 4, 4, 16, 0, 0),
                                
AttendanceType = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 27,
                                    
Code
 = "N2",
                                    
Name
 = "Nadgodziny 100%",
                                    
ShortName
 = "",
                                    
Color
 = -8355712,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 7,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "N2",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = false,
                                    
AttendanceType
 = AdditionalsType.Overtime


                                },
                                
Trim
 = false

                            }
                        },
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The SN minimum is zero with Trim true.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The SN maximum is 30 minutes with Trim true.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    },
                    new TaCalendarWorkDayDef

                    {
                        
WorkDayDate
 = new DateTime(2020, 4, 5, 0, 0, 0),
                        
DayDefinitionId
 = 611,
                        
Code
 = "D2",
                        
Name
 = "Dzień stały dodatkowy 8-16",
                        
ColorCode
 = -2968436,
                        
WorkDayType
 = TaWorkDayType.AdditionalDay,
                        
WorkingTimeType
 = TaWorkingTimeType.Normative,
                        
DayDefBegin
 = new DateTime(2020, 4, 5, 5, 0, 0),
                        
DayDefEnd
 = new DateTime(2020, 4, 5, 19, 0, 0),
                        
StartWork
 = new DateTime(2020, 4, 5, 8, 0, 0),
                        
EndWork
 = new DateTime(2020, 4, 5, 16, 0, 0),
                        
TimeForExit
 = 10,
                        
LaterExitTime
 = DateTime.MinValue,
                        
EarlierEntryTime
 = DateTime.MinValue,
                        
OvertimeCalcType
 = 0,
                        
WorkHoursNorm
 = new TimeSpan(8, 0, 0),
                        
NightTimeBegin
 = new DateTime(2020, 4, 5, 22, 0, 0),
                        
NightTimeEnd
 = new DateTime(2020, 4, 5, 6, 0, 0),
                        
NightTimeOvertime
 = null,
                        
NumberOfShifts
 = 0,
                        
BegFirstShiftDate
 = new DateTime(2020, 4, 5, 0, 0, 0),
                        
BegEndWorkHour
 = new DateTime(2020, 4, 5, 5, 0, 0),
                        
BeginWorkPrecisionEnabled
 = false,
                        
EndWorkPrecisionEnabled
 = false,
                        
BeginWorkPrecision
 = 30,
                        
EndWorkPrecision
 = 30,
                        
BeginWorkMargin
 = 5,
                        
EndWorkMargin
 = 5,
                        
CalcTimePrecisionEnabled
 = false,
                        
CalcTimePrecision
 = 30,
                        
CalcTimeMargin
 = 15,
                        
SkipIntermediateEvents
 = false,
                        
MoveEntry
 = false,
                        
MoveEntryTime
 = new TimeSpan(0, 10, 0),
                        
MoveEntryAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
MoveExit
 = false,
                        
MoveExitTime
 = new TimeSpan(0, -10, 0),
                        
MoveExitAttendancePeriod = new TaAttendancePeriod()
                        {
                            
AttendanceTypeId
 = 11,
                            
Code
 = "US3",
                            
Name
 = "Użytkownika 3",
                            
ShortName
 = "",
                            
Color
 = -7722014,
                            
PeriodType
 = TaAttendancePeriodType.Attendance,
                            
BeginEventId
 = 15,
                            
BeginEventCode
 = 103,
                            
PredefinedCode
 = "US3",
                            
ToWorkTime
 = true,
                            
Holiday
 = false,
                            
ToLeaveAllowance
 = false,
                            
IsBreak
 = false,
                            
AttendanceType
 = AdditionalsType.Work


                        },
                        
DelayAfterTime
 = DateTime.MinValue,
                        
EarlierExitBeforeTime
 = DateTime.MinValue,
                        
SundayAndHolidayEnabled
 = true,
                        
SundayAndHolidayStartTime
 = new TimeSpan(6, 0, 0),
                        
SundayAndHolidayEndTime
 = new TimeSpan(6, 0, 0),
                        
Breaks
 = new List<TaAttendanceInterval>(),
                        
Overtimes
 = new List<TaAttendanceInterval>()
                        {
                            new TaAttendanceInterval()
                            {
                                
// The last day, a Sunday four days after the target (DayDefinitionId 611), with the same manual
// 8-hour N2 interval. Here the Max list is assigned before the Min list; in an object initializer
// that only changes the order the two setters run.
AttType
 = TaIntervalType.Manual,
                                
BeginInterval
 = new DateTime(2020, 4, 5, 8, 0, 0),
                                
EndInterval
 = new DateTime(2020, 4, 5, 16, 0, 0),
                                
AttendanceType = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 27,
                                    
Code
 = "N2",
                                    
Name
 = "Nadgodziny 100%",
                                    
ShortName
 = "",
                                    
Color
 = -8355712,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 7,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "N2",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = false,
                                    
AttendanceType
 = AdditionalsType.Overtime


                                },
                                
Trim
 = false

                            }
                        },
                        
Shifts
 = new List<TaManualShift>(),
                        
ListNormativeMaxConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The SN maximum is 30 minutes with Trim true.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 30, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        },
                        
ListNormativeMinConstraints
 = new List<TaConstraint>()
                        {
                            new TaConstraint()
                            {
                                
// The SN minimum is zero with Trim true.
AttendancePeriod = new TaAttendancePeriod()
                                {
                                    
AttendanceTypeId
 = 4,
                                    
Code
 = "SN",
                                    
Name
 = "Śniadanie",
                                    
ShortName
 = "",
                                    
Color
 = -8388652,
                                    
PeriodType
 = TaAttendancePeriodType.Attendance,
                                    
BeginEventId
 = 4,
                                    
BeginEventCode
 = -1,
                                    
PredefinedCode
 = "SN",
                                    
ToWorkTime
 = true,
                                    
Holiday
 = false,
                                    
ToLeaveAllowance
 = false,
                                    
IsBreak
 = true,
                                    
AttendanceType
 = AdditionalsType.Work


                                },
                                
TimeValue
 = new TimeSpan(0, 0, 0),
                                
ActualValue
 = null,
                                
Trim
 = true

                            }
                        }
                    }
                }

            },
            
Groupid
 = 8,
            
EmploymentDate
 = DateTime.MinValue,
            
DismissDate
 = DateTime.MinValue
        };

        // The catalogue is built after the employee. The TaAttendancePeriod objects inside
        // calendar days are separate instances from these list entries.
        setupAttendanceTypes();

        // A new list on each call, so events from an earlier test's setup do not pile up.
        _events = new List<TaEvent>();
        // Event 2113 is an entry (EventTypeId 1, EventCode 0) at 05:44 on the target day, the
        // first event. It comes 44 minutes after DayDefBegin at 05:00 and 16 minutes before the
        // NightTimeEnd hour of 06:00. Its control point has ControlPointTaid "1", Address 1 and
        // IsActive false. Each event gets its own TaControlPoint object with those values.
        _events.Add(new TaEvent
        {
            
EventID
 = 2113,
            
AnEmployee
 = _employee,
            
EventController
 = new TaControlPoint()
            {

                
ControlPointId
 = 0,
                
ControlPointTaid
 = "1",
                
Address
 = 1,
                
Name
 = "Wejście Biuro",
                
IsActive
 = false,
                
AttypeId
 = 0,
                
IpAddress
 = "",
                
IpPort
 = 0

            },
            
EventDate
 = new DateTime(2020, 4, 1, 5, 44, 0),
            
IsDeleted
 = false,
            
TaType = new TaEventType()
            {
                
EventTypeId
 = 1,
                
EventCode
 = 0,
                
EventName
 = "Wejście",
                
Predefined
 = false,
                
NonStandardInput
 = false,
                
NonStandardOutput
 = false

            },

        });

        // Event 2114 is an exit (EventTypeId 2, EventCode 16) at 14:07. The span from the 05:44
        // entry is 8 h 23 min.
        _events.Add(new TaEvent
        {
            
EventID
 = 2114,
            
AnEmployee
 = _employee,
            
EventController
 = new TaControlPoint()
            {

                
ControlPointId
 = 0,
                
ControlPointTaid
 = "1",
                
Address
 = 1,
                
Name
 = "Wejście Biuro",
                
IsActive
 = false,
                
AttypeId
 = 0,
                
IpAddress
 = "",
                
IpPort
 = 0

            },
            
EventDate
 = new DateTime(2020, 4, 1, 14, 7, 0),
            
IsDeleted
 = false,
            
TaType = new TaEventType()
            {
                
EventTypeId
 = 2,
                
EventCode
 = 16,
                
EventName
 = "Wyjście",
                
Predefined
 = false,
                
NonStandardInput
 = false,
                
NonStandardOutput
 = false

            }

        });

        // Event 2115 is an entry (EventTypeId 1, EventCode 0) at 14:10, 3 minutes after the
        // previous exit.
        _events.Add(new TaEvent
        {
            
EventID
 = 2115,
            
AnEmployee
 = _employee,
            
EventController
 = new TaControlPoint()
            {

                
ControlPointId
 = 0,
                
ControlPointTaid
 = "1",
                
Address
 = 1,
                
Name
 = "Wejście Biuro",
                
IsActive
 = false,
                
AttypeId
 = 0,
                
IpAddress
 = "",
                
IpPort
 = 0

            },
            
EventDate
 = new DateTime(2020, 4, 1, 14, 10, 0),
            
IsDeleted
 = false,
            
TaType = new TaEventType()
            {
                
EventTypeId
 = 1,
                
EventCode
 = 0,
                
EventName
 = "Wejście",
                
Predefined
 = false,
                
NonStandardInput
 = false,
                
NonStandardOutput
 = false

            }
        });

        // Event 2116 is an exit at 14:11, one minute after the re-entry, and the last event.
        // Worked: the entry-to-exit pairs total 8 h 23 min + 1 min = 8 h 24 min, and the first
        // entry to the last exit is 8 h 27 min.
        _events.Add(new TaEvent
        {
            
EventID
 = 2116,
            
AnEmployee
 = _employee,
            
EventController
 = new TaControlPoint()
            {

                
ControlPointId
 = 0,
                
ControlPointTaid
 = "1",
                
Address
 = 1,
                
Name
 = "Wejście Biuro",
                
IsActive
 = false,
                
AttypeId
 = 0,
                
IpAddress
 = "",
                
IpPort
 = 0

            },
            
EventDate
 = new DateTime(2020, 4, 1, 14, 11, 0),
            
IsDeleted
 = false,
            
TaType = new TaEventType()
            {
                
EventTypeId
 = 2,
                
EventCode
 = 16,
                
EventName
 = "Wyjście",
                
Predefined
 = false,
                
NonStandardInput
 = false,
                
NonStandardOutput
 = false

            }
        });

        // An empty absence list, so no day in the period is marked absent.
        _absences = new List<TaAbsence>();
        // An empty list of hourly absences.
        _absenceHours = new List<TaAbsenceHourly>();
        // An empty holiday list, given to WorkPeriod.Holidays.
        _holidays = new List<TaHoliday>();
    }

    #region Tests

    /// <summary>
    /// Pins the calculated work time at 8 hours. The two entry-to-exit pairs sum to 8 h 23 min + 1
    /// min = 8 h 24 min. The expected 8:00 equals the target day's WorkHoursNorm and is 24 minutes
    /// less than that raw sum.
    /// </summary>
    [Test]
    public void EliseoBondsIsWorkTimeOK()
    {
        // Rebuilds every fixture field, because the NUnit fixture instance and its fields are
        // shared across tests.
        SetupEmployee();
        // Must follow SetupEmployee, since it reads the fields just created.
        SetupTest();

        // Runs the calculation over the 48-hour period. Results are read afterwards through
        // CalculationEngine.WorkHistory(), so this call has to come first.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the calculated work time for the period from the results of the calculation just
        // run.
        TimeSpan actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();
        // NUnit's AreEqual takes the expected value first. A failure reports 8:00 against whatever
        // the engine produced.
        Assert.AreEqual(new TimeSpan(8, 0, 0), actual);
    }

    /// <summary>
    /// Pins the total time at 8 h 27 min. That is exactly the span from the first entry at 05:44 to
    /// the last exit at 14:11, which is the 8 h 24 min of entry-to-exit pairs plus the 3-minute gap
    /// from 14:07 to 14:10.
    /// </summary>
    [Test]
    public void EliseoBondsIsTotalTimeOK()
    {
        // A fresh employee, calendar, catalogue and events, independent of any earlier test.
        SetupEmployee();
        // A new period built over the objects just created.
        SetupTest();

        // Calculation first; the following WorkHistory() read depends on it.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the total time rather than the calculated work time; the two expected values
        // differ by 27 minutes.
        TimeSpan actual = CalculationEngine.WorkHistory().GetTimePeriod();
        // The expected 8:27 is 3 minutes more than the raw work pairs' 8 h 24 min. That 3 minutes
        // is the PP gap, whose type has ToWorkTime false.
        Assert.AreEqual(new TimeSpan(8, 27, 0), actual);
    }

    /// <summary>
    /// Pins the PR sum at 8 hours, the same as the overall calculated work time. PR is the type
    /// whose BeginEventId 1 and BeginEventCode 0 match the two entry events.
    /// </summary>
    [Test]
    public void EliseoBondsIsWorkTimeAttendanceOK()
    {
        // The same setup order as every other test in the class.
        SetupEmployee();
        // Wraps the fields into a new TaWorkPeriod.
        SetupTest();

        // Produces the results queried on the next line.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Looks the attendance type up by its Code string, "PR".
        TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
        // With no other work-time type started by any event, the expected PR sum equals the 8:00
        // expected from the calculated work time.
        Assert.AreEqual(new TimeSpan(8, 0, 0), actual);
    }

    /// <summary>
    /// Pins night time at zero. No event falls after NightTimeBegin at 22:00. The 16 minutes from
    /// the 05:44 entry to the NightTimeEnd hour of 06:00 are not part of the expected value.
    /// </summary>
    [Test]
    public void EliseoBondsIsNightTimeOK()
    {
        // Setup step one: employee, calendar, catalogue and events.
        SetupEmployee();
        // Setup step two: the period over the day before and the target day.
        SetupTest();

        // Night time is read from the results of this call.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the night-time total for the period.
        TimeSpan actual = CalculationEngine.WorkHistory().GetNightTime();
        // The expected value is zero hours, minutes and seconds.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the overtime sum at zero. The D1 days inside the period have empty Overtimes lists, and
    /// the manual N2 intervals exist only on the D2 days three and four days from the target,
    /// outside the period.
    /// </summary>
    [Test]
    public void EliseoBondsIsOvertimeOK()
    {
        // Rebuilds the fixture so this test stands alone.
        SetupEmployee();
        // A new period whose FromDateTime and ToDateTime exclude the D2 days.
        SetupTest();

        // Overtime is derived from this calculation.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the sum across all overtime kinds, not a single code.
        TimeSpan actual = CalculationEngine.WorkHistory().GetOvertimesSum();
        // Zero expected, consistent with the per-code N1 to N5 checks that follow.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the N1 sum at zero. No event carries N1's BeginEventCode 20, and no calendar day in the
    /// period has an N1 interval.
    /// </summary>
    [Test]
    public void EliseoBondsIsOvertimeN1OK()
    {
        // The same two-step setup.
        SetupEmployee();
        // The period runs from midnight on the day before the target to midnight at the start of
        // the day after.
        SetupTest();

        // The calculation must run before the N1 lookup.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Looks the overtime type up by code "N1".
        TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
        // The expected N1 sum is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the N2 sum at zero. The only N2 data are the 8-hour manual intervals on the D2 days,
    /// and their dates lie outside WorkPeriod.
    /// </summary>
    [Test]
    public void EliseoBondsIsOvertimeN2OK()
    {
        // Rebuilds the calendar, including the D2 days that carry those N2 intervals.
        SetupEmployee();
        SetupTest();

        // Computes the results read on the next line.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Looks the type up by code "N2", not by id 27.
        TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
        // The expected value is zero, although each D2 day carries an 8-hour N2 interval, because
        // those days are outside the period.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the N3 sum at zero. No event carries N3's code 22.
    /// </summary>
    [Test]
    public void EliseoBondsIsOvertimeN3OK()
    {
        // The same two-step setup.
        SetupEmployee();
        // A new period over the objects just created.
        SetupTest();

        // Runs the calculation before the lookup.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Looks the type up by code "N3".
        TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
        // The expected N3 sum is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the N4 sum at zero. No event carries N4's code 23.
    /// </summary>
    [Test]
    public void EliseoBondsIsOvertimeN4OK()
    {
        // The same two-step setup.
        SetupEmployee();
        // A new period.
        SetupTest();

        // The calculation precedes the read.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Looks the type up by code "N4".
        TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
        // The expected N4 sum is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the N5 sum at zero. No event carries N5's code 24.
    /// </summary>
    [Test]
    public void EliseoBondsIsOvertimeN5OK()
    {
        // The same two-step setup.
        SetupEmployee();
        // A new period.
        SetupTest();

        // The calculation precedes the read.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Looks the type up by code "N5", the last of the five overtime codes.
        TimeSpan actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
        // The expected N5 sum is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins the Sunday-and-holiday time at zero. The target day is a Wednesday and _holidays is
    /// empty, even though SundayAndHolidayEnabled is true on every calendar day, with start and end
    /// times of 6:00.
    /// </summary>
    [Test]
    public void EliseoBondsIsSunAndholidayOK()
    {
        // The same two-step setup.
        SetupEmployee();
        // The period covers a Tuesday and a Wednesday; the weekend D2 days lie outside it.
        SetupTest();

        // The calculation precedes the read.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the time attributed to Sundays and holidays.
        TimeSpan actual = CalculationEngine.WorkHistory().GetSunAndHolidays();
        // The expected value is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins delays at zero. DelayAfterTime is DateTime.MinValue on every calendar day. On the
    /// target day StartWork is 00:00, 5 h 44 min before the first entry.
    /// </summary>
    [Test]
    public void EliseoBondsIsDelaysOK()
    {
        // The same two-step setup.
        SetupEmployee();
        // A new period.
        SetupTest();

        // The calculation precedes the read.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the summed delays.
        TimeSpan actual = CalculationEngine.WorkHistory().GetDelays();
        // The expected delay total is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Pins earlier exits at zero. EarlierExitBeforeTime is DateTime.MinValue on every calendar
    /// day. On the target day EndWork is midnight at the start of the next day, nearly ten hours
    /// after the last exit at 14:11.
    /// </summary>
    [Test]
    public void EliseoBondsIsEarlierExitsOK()
    {
        // The same two-step setup.
        SetupEmployee();
        // A new period.
        SetupTest();

        // The calculation precedes the read.
        CalculationEngine.CalculateWorkResults(WorkPeriod);

        // Reads the summed early-exit time.
        TimeSpan actual = CalculationEngine.WorkHistory().GetEarlierExits();
        // The expected early-exit total is zero.
        Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }
    #endregion Test

}
