/*
 * Runs an NUnit scenario for one employee through CalculationEngine and checks the totals it
 * reports. SetupEmployee fills the private fields: a calendar of nine day definitions centred on a
 * target day, the attendance-type catalogue (through setupAttendanceTypes), five punch events on
 * the target day, and empty absence, hourly-absence and holiday lists. SetupTest then wraps those
 * fields into the WorkPeriod property, widened by one day on each side of the target day. Each
 * test repeats that order, passes WorkPeriod to CalculateWorkResults, and then reads one total
 * from WorkHistory() to compare with a fixed TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
  /// <summary>
  /// Every test repeats the same arrange-and-act sequence and differs from the others only in the
  /// WorkHistory() getter, or the attendance code passed to it, and in the expected TimeSpan.
  /// Changing one shared value in SetupEmployee can therefore move several expectations at once.
  /// The punch times, the SN maximum constraint and the night window are the values the non-zero
  /// expectations depend on.
  /// </summary>
  [TestFixture]
  public class T310_Nienormowany : TestBase
  {
    #region Vars

    /// <summary>
    /// Built anew by each SetupEmployee call. The same instance is placed in WorkPeriod.Employee
    /// and in the AnEmployee of every event, so the punches and the calendar belong to one
    /// employee.
    /// </summary>
    private TaEmployee _employee;
    /// <summary>
    /// Midnight at the start of the target day. SetupTest subtracts one day from it to get the
    /// period start.
    /// </summary>
    private DateTime _fromDateTime;
    /// <summary>
    /// Holds the same instant as _fromDateTime, so the unwidened range is empty. SetupTest adds one
    /// day to it to get the period end, which makes WorkPeriod run from midnight one day before the
    /// target day to midnight one day after.
    /// </summary>
    private DateTime _toDateTime;
    /// <summary>
    /// Created empty at the end of SetupEmployee, so WorkPeriod gets an empty list rather than null
    /// and no day in the range is marked as a holiday.
    /// </summary>
    private List<TaHoliday> _holidays;
    /// <summary>
    /// Receives five punches, all inside the target day's 05:00-to-05:00 window and added in
    /// chronological order. The asserted totals are derived from these punches.
    /// </summary>
    private List<TaEvent> _events;
    /// <summary>
    /// This field and _absenceHours are created empty, so neither daily nor hourly absences take
    /// part in the calculation. The absence-type entries in the catalogue are defined but not
    /// referenced by any record.
    /// </summary>
    private List<TaAbsence> _absences;
    private List<TaAbsenceHourly> _absenceHours;
    /// <summary>
    /// Filled by setupAttendanceTypes. The tests look up its codes by string ("PR", "N1" to "N5")
    /// through GetAttendanceSumCalcTimePeriod, and the punch event codes match the BeginEventCode
    /// values of several entries.
    /// </summary>
    private List<TaAttendancePeriod> _attendancetypes;

    /// <summary>
    /// Input object for CalculateWorkResults. SetupTest replaces it on every call, so no test sees
    /// a period left over from an earlier test in the same fixture instance.
    /// </summary>
    public TaWorkPeriod WorkPeriod { set; get; }

    #endregion

    #region Helpers

    /// <summary>
    /// Runs SetupEmployee and then SetupTest, the same two steps each test performs inline. The
    /// order matters because SetupTest copies fields that only SetupEmployee assigns.
    /// </summary>
    public void InitializaData()
    {
      SetupEmployee();
      SetupTest();
    }

    /// <summary>
    /// Builds the period purely from the fields and creates no data of its own. If it ran before
    /// SetupEmployee, both DateTime fields would still hold their default, DateTime.MinValue, and
    /// AddDays(-1) on that value throws ArgumentOutOfRangeException.
    /// </summary>
    private void SetupTest()
    {
      if (WorkPeriod != null) WorkPeriod = null;

      // Worked range: _fromDateTime.AddDays(-1) is midnight at the start of the day before the
      // target day, and _toDateTime.AddDays(+1) is midnight at the start of the day after it. The
      // lists are reference types, so WorkPeriod holds the same List instances as the fields
      // rather than snapshots of them.
      WorkPeriod = new TaWorkPeriod
      {
        Employee = _employee,
        FromDateTime = _fromDateTime.AddDays(-1),
        ToDateTime = _toDateTime.AddDays(+1),
        Holidays = _holidays,
        EventsList = _events,
        Absences = _absences,
        HourlyAbsences = _absenceHours,
        AttendanceTypes = _attendancetypes
      };
    }

    /// <summary>
    /// Fills the catalogue with two families of entries. Work-time entries (viWorkTimePeriod) carry
    /// a BeginEventId and a BeginEventCode, and the punch events refer to those codes. Absence
    /// entries (viAbsencePeriod) all use -1 for both values, since no punch starts them. Entries
    /// are not added in AttendanceTypeId order, so code that finds a type should match on Code or
    /// id, never on list position.
    /// </summary>
    private void setupAttendanceTypes()
    {
      // A fresh list on every call. Repeated SetupEmployee calls therefore replace the catalogue
      // instead of appending duplicate codes to it.
      _attendancetypes = new List<TaAttendancePeriod>();

      // BeginEventCode 0 equals the EventCode of the two entry punches at 05:56 and 10:30. One
      // test still expects a summed calc time of zero under "PR", while "N4" receives the counted
      // time.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 1,
        Code = "PR",
        Name = "Praca",
        ShortName = "",
        Color = -1052689,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 1,
        BeginEventCode = 0,
        PredefinedCode = "PR",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // BeginEventCode 16 equals the EventCode of the final 12:11 punch, which closes the presence
      // span. ToWorkTime is false here, unlike PR.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 2,
        Code = "PP",
        Name = "Poza pracą",
        ShortName = "",
        Color = -1910585,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 2,
        BeginEventCode = 16,
        PredefinedCode = "PP",
        ToWorkTime = false,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // No punch in _events carries code 17, so this entry exists in the catalogue but is never
      // triggered in this scenario.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 3,
        Code = "WS",
        Name = "Wyjście służbowe",
        ShortName = "",
        Color = -16711681,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 3,
        BeginEventCode = 17,
        PredefinedCode = "WS",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // BeginEventCode 18 equals the code of the punches at 09:59 and 11:58. Each SN span lasts
      // until the next punch: 09:59 to 10:30 is 31 minutes and 11:58 to 12:11 is 13 minutes, 44
      // minutes in total. ToWorkTime and IsBreak are both true, and the D3 day constraints refer
      // to the same AttendanceTypeId 4.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 4,
        Code = "SN",
        Name = "Śniadanie",
        ShortName = "",
        Color = -8388652,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 4,
        BeginEventCode = 18,
        PredefinedCode = "SN",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = true,
        AttendanceType = AdditionalsType.viOther
      });

      // IsBreak is true as for SN, but ToWorkTime is false. The catalogue therefore holds breaks
      // both inside and outside work time.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 5,
        Code = "PO",
        Name = "Przerwa obiadowa",
        ShortName = "",
        Color = -983041,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 5,
        BeginEventCode = 19,
        PredefinedCode = "PO",
        ToWorkTime = false,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = true,
        AttendanceType = AdditionalsType.viOther
      });

      // BeginEventId 11 differs from AttendanceTypeId 6, so the two id columns do not move
      // together. A lookup by one must not assume the other.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 6,
        Code = "ZP",
        Name = "Wyjście prywatne",
        ShortName = "",
        Color = -657956,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 11,
        BeginEventCode = 25,
        PredefinedCode = "ZP",
        ToWorkTime = false,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // Work-time entry with code 26 that no punch in this scenario uses.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 7,
        Code = "DYZ",
        Name = "Dyżur",
        ShortName = "",
        Color = -32944,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 12,
        BeginEventCode = 26,
        PredefinedCode = "DYZ",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // BeginEventCode 150 pairs with 151 on the WES entry further down. Neither code appears
      // among the punch events.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 8,
        Code = "WSZ",
        Name = "Wyjście służbowe z automatycznym zamknięciem",
        ShortName = "",
        Color = -8388480,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 18,
        BeginEventCode = 150,
        PredefinedCode = "WSZ",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // One of several user-defined work-time entries (US1 to US5) with codes 101 to 105. Each is
      // ToWorkTime true and only US2 is a break.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 9,
        Code = "US1",
        Name = "Użytkownika 1",
        ShortName = "",
        Color = -10185235,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 13,
        BeginEventCode = 101,
        PredefinedCode = "US1",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // IsBreak is true while ToWorkTime stays true, the same flag combination as SN and PNP.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 10,
        Code = "US2",
        Name = "Przerwa na karmienie",
        ShortName = "",
        Color = -16129,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 14,
        BeginEventCode = 102,
        PredefinedCode = "US2",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = true,
        AttendanceType = AdditionalsType.viOther
      });

      // The same field values as the MoveEntryAttendancePeriod and MoveExitAttendancePeriod
      // objects inside every day definition. There MoveEntry and MoveExit are false, so those
      // objects are configured but switched off.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 11,
        Code = "US3",
        Name = "Użytkownika 3",
        ShortName = "",
        Color = -7722014,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 15,
        BeginEventCode = 103,
        PredefinedCode = "US3",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // User-defined work-time entry with code 104, not used by any punch here.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 12,
        Code = "US4",
        Name = "Użytkownika 4",
        ShortName = "",
        Color = -5952982,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 16,
        BeginEventCode = 104,
        PredefinedCode = "US4",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // User-defined work-time entry with code 105, not used by any punch here.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 13,
        Code = "US5",
        Name = "Użytkownika 5",
        ShortName = "",
        Color = -10510688,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 17,
        BeginEventCode = 105,
        PredefinedCode = "US5",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // AttendanceTypeId 36 is added before ids 31 and 26 to 30, which is one reason the list is
      // not sorted by id.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 36,
        Code = "WES",
        Name = "Wejście służbowe z automatycznym otwarciem",
        ShortName = "",
        Color = -32,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 21,
        BeginEventCode = 151,
        PredefinedCode = "WES",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viOther
      });

      // A break that still counts as work time (IsBreak and ToWorkTime both true). No punch uses
      // code 30.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 31,
        Code = "PNP",
        Name = "Przerwa na papierosa",
        ShortName = "",
        Color = -64,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 19,
        BeginEventCode = 30,
        PredefinedCode = "PNP",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = true,
        AttendanceType = AdditionalsType.viOther
      });

      // N1 is the first of five entries (N1 to N5) whose AttendanceType is viPayment100, where the
      // other work-time entries use viOther. Tests expect zero summed time for N1, N2, N3 and N5.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 26,
        Code = "N1",
        Name = "Nadgodziny 50%",
        ShortName = "",
        Color = -4144960,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 6,
        BeginEventCode = 20,
        PredefinedCode = "N1",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viPayment100
      });

      // Payment entry with event code 21. A test asserts that its summed calc time stays zero.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 27,
        Code = "N2",
        Name = "Nadgodziny 100%",
        ShortName = "",
        Color = -8355712,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 7,
        BeginEventCode = 21,
        PredefinedCode = "N2",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viPayment100
      });

      // Payment entry with event code 22. A test asserts that its summed calc time stays zero.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 28,
        Code = "N3",
        Name = "Praca sobota niedziela",
        ShortName = "",
        Color = -12566464,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 8,
        BeginEventCode = 22,
        PredefinedCode = "N3",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viPayment100
      });

      // AttendanceTypeId 29 and code N4 match the overtime interval attached to every D3 day
      // definition. On the target day the N4 sum is expected to be 6:01, equal to both the counted
      // work time and the overtime total.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 29,
        Code = "N4",
        Name = "Sobota",
        ShortName = "",
        Color = -4128769,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 9,
        BeginEventCode = 23,
        PredefinedCode = "N4",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viPayment100
      });

      // Payment entry with event code 24. A test asserts that its summed calc time stays zero.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 30,
        Code = "N5",
        Name = "Czas na wyjście ",
        ShortName = "",
        Color = -6974059,
        PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
        BeginEventId = 10,
        BeginEventCode = 24,
        PredefinedCode = "N5",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viPayment100
      });

      // First absence entry. This one and every entry after it use viAbsencePeriod, -1 for
      // BeginEventId and BeginEventCode, and viWorkAbsence as AttendanceType. With _absences
      // empty, none of them is applied.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 14,
        Code = "NN",
        Name = "Nieobecność nieusprawiedliwiona",
        ShortName = "",
        Color = -984833,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "NN",
        ToWorkTime = false,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Same type and codes as NN, but ToWorkTime is true. The ToWorkTime flag is what separates
      // this pair.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 15,
        Code = "NU",
        Name = "Nieobecność usprawiedliwiona",
        ShortName = "",
        Color = -332841,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "NU",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry that counts toward work time and is not flagged as Holiday.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 16,
        Code = "DE",
        Name = "Delegacja",
        ShortName = "",
        Color = -16744320,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "DE",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // The first absence entry with Holiday set to true. From here through UO most entries set
      // it, while KR, L4, NUN, SZ and PZ do not.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 17,
        Code = "ONC",
        Name = "Opieka nad członkiem rodziny",
        ShortName = "",
        Color = -8388652,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "ONC",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry that counts toward work time and is not flagged as Holiday.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 18,
        Code = "KR",
        Name = "Krwiodastwo",
        ShortName = "",
        Color = -16777216,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "KR",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Holiday and ToWorkTime are both true. ToLeaveAllowance is false here, as it is for every
      // entry in the catalogue.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 19,
        Code = "UW",
        Name = "Urlop wypoczynkowy",
        ShortName = "",
        Color = -16776961,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UW",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Same flag combination as UW: Holiday true and ToWorkTime true.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 20,
        Code = "UWZ",
        Name = "Urlop na żądanie",
        ShortName = "",
        Color = -7722014,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UWZ",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry with Holiday and ToWorkTime set to true.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 21,
        Code = "UM",
        Name = "Urlop macierzyński",
        ShortName = "",
        Color = -5952982,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UM",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry with Holiday and ToWorkTime set to true.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 22,
        Code = "UT",
        Name = "Urlop tacierzyński",
        ShortName = "",
        Color = -10510688,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UT",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry with Holiday and ToWorkTime set to true.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 23,
        Code = "UWY",
        Name = "Urlop wychowawczy",
        ShortName = "",
        Color = -8388864,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UWY",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // The only Holiday entry whose ToWorkTime is false.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 24,
        Code = "UB",
        Name = "Urlop bezpłatny",
        ShortName = "",
        Color = -10185235,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UB",
        ToWorkTime = false,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry with Holiday and ToWorkTime set to true.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 25,
        Code = "UO",
        Name = "Urlop okolicznościowy",
        ShortName = "",
        Color = -4684277,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "UO",
        ToWorkTime = true,
        Holiday = true,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // AttendanceTypeId 32 comes after id 25 in the list, continuing the non-sequential order.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 32,
        Code = "L4",
        Name = "Zasiłek chorobowy",
        ShortName = "",
        Color = -16129,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "L4",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // ToWorkTime false and Holiday false, the same flags as NN.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 33,
        Code = "NUN",
        Name = "Nieobecność usprawiedliwiona niepłatna ",
        ShortName = "",
        Color = -128,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "NUN",
        ToWorkTime = false,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Absence entry that counts toward work time and is not flagged as Holiday.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 34,
        Code = "SZ",
        Name = "Szkolenie",
        ShortName = "",
        Color = -7672598,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "SZ",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });

      // Last catalogue entry. It counts toward work time and is not flagged as Holiday.
      _attendancetypes.Add(new TaAttendancePeriod
      {
        AttendanceTypeId = 35,
        Code = "PZ",
        Name = "Praca Zdalna ",
        ShortName = "",
        Color = -4194112,
        PeriodType = TaAttendancePeriodType.viAbsencePeriod,
        BeginEventId = -1,
        BeginEventCode = -1,
        PredefinedCode = "PZ",
        ToWorkTime = true,
        Holiday = false,
        ToLeaveAllowance = false,
        IsBreak = false,
        AttendanceType = AdditionalsType.viWorkAbsence
      });
    }

    /// <summary>
    /// Builds every input field: the employee with its calendar, the catalogue, the punches, and
    /// the three empty lists. Each call replaces all fields with new objects, so tests do not share
    /// mutable state. Day definitions are added in date order, and each D3 day receives its
    /// overtime interval and constraints before it is added to the calendar.
    /// </summary>
    private void SetupEmployee()
    {
      // The target day at 00:00. SetupTest widens the period from this value, and the punches all
      // fall inside this day's definition window.
      _fromDateTime = new DateTime(2020, 4, 1, 0, 0, 0);
      // Equal to _fromDateTime, so the widened period spans exactly two days around midnight of
      // the target day.
      _toDateTime = new DateTime(2020, 4, 1, 0, 0, 0);

      // The calendar starts with an empty CalendarDays list that receives nine definitions below:
      // four days before the target day, the target day itself, and four days after it.
      // EmploymentDate and DismissDate are left at DateTime.MinValue.
      _employee = new TaEmployee
      {
        EmployeeId = 1,
        EmployeeTaid = "001",
        LastName = "Testowy",
        FirstName = "Jan",
        Calendar = new TaCalendar
        {
          CalendarId = -1,
          CalendarName = "",
          CalendarYear = 2020,
          CalendarDays = new List<TaCalendarWorkDayDef>()
        },
        Groupid = 7,
        EmploymentDate = DateTime.MinValue,
        DismissDate = DateTime.MinValue
      };

      // First D4 definition (id 1027), four days before the target day. It is viDayUnplanned with
      // OvertimeCalcType 0, and StartWork and EndWork equal the 05:00-to-05:00 definition window.
      // It has no overtime intervals or constraints, and every precision flag is false while the
      // precision and margin numbers are still set.
      var calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 3, 28, 0, 0, 0),
        DayDefinitionId = 1027,
        Code = "D4",
        Name = "Dzień nienormowany dodatkowy 8h",
        ColorCode = -8388864,
        WorkDayType = TaWorkDayType.viDayUnplanned,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 3, 28, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 3, 29, 5, 0, 0),
        StartWork = new DateTime(2020, 3, 28, 5, 0, 0),
        EndWork = new DateTime(2020, 3, 29, 5, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 0,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 3, 28, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 3, 28, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 3, 28, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 3, 28, 0, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Adding in date order keeps CalendarDays sorted by WorkDayDate.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // Second D4 definition (id 1028), identical to the first apart from its dates and
      // DayDefinitionId.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 3, 29, 0, 0, 0),
        DayDefinitionId = 1028,
        Code = "D4",
        Name = "Dzień nienormowany dodatkowy 8h",
        ColorCode = -8388864,
        WorkDayType = TaWorkDayType.viDayUnplanned,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 3, 29, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 3, 30, 5, 0, 0),
        StartWork = new DateTime(2020, 3, 29, 5, 0, 0),
        EndWork = new DateTime(2020, 3, 30, 5, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 0,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 3, 29, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 3, 29, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 3, 29, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 3, 29, 0, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };
      // Adds the second D4 day, still in date order.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // First D3 definition (id 804), two days before the target day. It differs from D4 in
      // WorkDayType (viDayNormal), OvertimeCalcType 1, StartWork and EndWork at 00:00 instead of
      // 05:00, and BegEndWorkHour at 05:00. Its 05:00-to-05:00 window also covers the first five
      // hours of WorkPeriod, which starts at midnight of the following day.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 3, 30, 0, 0, 0),
        DayDefinitionId = 804,
        Code = "D3",
        Name = "Sobota",
        ColorCode = -2987746,
        WorkDayType = TaWorkDayType.viDayNormal,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 3, 30, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 3, 31, 5, 0, 0),
        StartWork = new DateTime(2020, 3, 30, 0, 0, 0),
        EndWork = new DateTime(2020, 3, 31, 0, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 1,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 3, 30, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 3, 30, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 3, 30, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 3, 30, 5, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Attaches an N4 overtime interval (AttendanceTypeId 29, viPayment100, Trim false) whose
      // BeginInterval and EndInterval are the same midnight instant. The same interval is repeated
      // on every D3 day.
      calendarDay.Overtimes.Add(new TaAttendanceInterval
      {
        AttType = TaIntervalType.viNormalOvertime,
        BeginInterval = new DateTime(2020, 3, 30, 0, 0, 0),
        EndInterval = new DateTime(2020, 3, 30, 0, 0, 0),
        AttendanceType = new TaAttendancePeriod
        {
          AttendanceTypeId = 29,
          Code = "N4",
          Name = "Sobota",
          ShortName = "",
          Color = -4128769,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 9,
          BeginEventCode = -1,
          PredefinedCode = "N4",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viPayment100
        },
        Trim = false
      });

      // Sets a 30-minute maximum for SN time on this day, with Trim true. The same constraint on
      // the target day's definition is the one that meets real SN punches.
      calendarDay.ListNormativeMaxConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 30, 0),
        ActualValue = null,
        Trim = true
      });

      // Sets a zero-length minimum for SN, so any amount of SN time, including none, meets this
      // lower bound.
      calendarDay.ListNormativeMinConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 0, 0),
        ActualValue = null,
        Trim = true
      });

      // Adds definition 804 only after its overtime interval and constraints, so the calendar
      // holds the completed object.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // D3 definition 805, for the day before the target day. Its window runs from 05:00 on that
      // day to 05:00 on the target day, so the punches at 05:56 and later fall outside it.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 3, 31, 0, 0, 0),
        DayDefinitionId = 805,
        Code = "D3",
        Name = "Sobota",
        ColorCode = -2987746,
        WorkDayType = TaWorkDayType.viDayNormal,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 3, 31, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 4, 1, 5, 0, 0),
        StartWork = new DateTime(2020, 3, 31, 0, 0, 0),
        EndWork = new DateTime(2020, 4, 1, 0, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 1,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 3, 31, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 3, 31, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 3, 31, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 3, 31, 5, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Same N4 interval as on definition 804, moved to this day's date.
      calendarDay.Overtimes.Add(new TaAttendanceInterval
      {
        AttType = TaIntervalType.viNormalOvertime,
        BeginInterval = new DateTime(2020, 3, 31, 0, 0, 0),
        EndInterval = new DateTime(2020, 3, 31, 0, 0, 0),
        AttendanceType = new TaAttendancePeriod
        {
          AttendanceTypeId = 29,
          Code = "N4",
          Name = "Sobota",
          ShortName = "",
          Color = -4128769,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 9,
          BeginEventCode = -1,
          PredefinedCode = "N4",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viPayment100
        },
        Trim = false
      });

      // Same 30-minute SN maximum as on definition 804.
      calendarDay.ListNormativeMaxConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 30, 0),
        ActualValue = null,
        Trim = true
      });

      // Same zero SN minimum as on definition 804.
      calendarDay.ListNormativeMinConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 0, 0),
        ActualValue = null,
        Trim = true
      });

      // Adds definition 805, keeping date order.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // D3 definition 806, for the target day. Its 05:00-to-05:00 window holds every punch (05:56
      // to 12:11). NightTimeBegin is 22:00 and NightTimeEnd is 06:00 on the same date. The 05:56
      // entry lies 4 minutes before 06:00, which matches the 0:04 night-time expectation.
      // WorkHoursNorm is 8 hours, while 6:01 is counted.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 4, 1, 0, 0, 0),
        DayDefinitionId = 806,
        Code = "D3",
        Name = "Sobota",
        ColorCode = -2987746,
        WorkDayType = TaWorkDayType.viDayNormal,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 4, 1, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 4, 2, 5, 0, 0),
        StartWork = new DateTime(2020, 4, 1, 0, 0, 0),
        EndWork = new DateTime(2020, 4, 2, 0, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 1,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 4, 1, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 4, 1, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 4, 1, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 4, 1, 5, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // N4 interval on the target day. The N4 test expects 6:01, equal to all counted work time.
      calendarDay.Overtimes.Add(new TaAttendanceInterval
      {
        AttType = TaIntervalType.viNormalOvertime,
        BeginInterval = new DateTime(2020, 4, 1, 0, 0, 0),
        EndInterval = new DateTime(2020, 4, 1, 0, 0, 0),
        AttendanceType = new TaAttendancePeriod
        {
          AttendanceTypeId = 29,
          Code = "N4",
          Name = "Sobota",
          ShortName = "",
          Color = -4128769,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 9,
          BeginEventCode = -1,
          PredefinedCode = "N4",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viPayment100
        },
        Trim = false
      });

      // The SN maximum that applies to the punches. Worked numbers: SN spans of 31 and 13 minutes
      // total 44 minutes, which exceeds 30 by 14 minutes. The presence span of 6:15 minus those 14
      // minutes gives the 6:01 that the calc-time, overtime and N4 tests expect.
      calendarDay.ListNormativeMaxConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 30, 0),
        ActualValue = null,
        Trim = true
      });

      // Zero SN minimum on the target day. With 44 minutes of SN recorded, only the maximum
      // constraint is exceeded.
      calendarDay.ListNormativeMinConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 0, 0),
        ActualValue = null,
        Trim = true
      });

      // Adds the target day's definition to the calendar.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // D3 definition 807, for the day after the target day. WorkPeriod ends at midnight on this
      // date, before this window opens at 05:00.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 4, 2, 0, 0, 0),
        DayDefinitionId = 807,
        Code = "D3",
        Name = "Sobota",
        ColorCode = -2987746,
        WorkDayType = TaWorkDayType.viDayNormal,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 4, 2, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 4, 3, 5, 0, 0),
        StartWork = new DateTime(2020, 4, 2, 0, 0, 0),
        EndWork = new DateTime(2020, 4, 3, 0, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 1,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 4, 2, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 4, 2, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 4, 2, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 4, 2, 5, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Same N4 interval pattern as on the other D3 days.
      calendarDay.Overtimes.Add(new TaAttendanceInterval
      {
        AttType = TaIntervalType.viNormalOvertime,
        BeginInterval = new DateTime(2020, 4, 2, 0, 0, 0),
        EndInterval = new DateTime(2020, 4, 2, 0, 0, 0),
        AttendanceType = new TaAttendancePeriod
        {
          AttendanceTypeId = 29,
          Code = "N4",
          Name = "Sobota",
          ShortName = "",
          Color = -4128769,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 9,
          BeginEventCode = -1,
          PredefinedCode = "N4",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viPayment100
        },
        Trim = false
      });

      // Same 30-minute SN maximum as on the other D3 days.
      calendarDay.ListNormativeMaxConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 30, 0),
        ActualValue = null,
        Trim = true
      });

      // Same zero SN minimum as on the other D3 days.
      calendarDay.ListNormativeMinConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 0, 0),
        ActualValue = null,
        Trim = true
      });

      // Adds definition 807, keeping date order.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // D3 definition 808, two days after the target day and wholly outside WorkPeriod.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 4, 3, 0, 0, 0),
        DayDefinitionId = 808,
        Code = "D3",
        Name = "Sobota",
        ColorCode = -2987746,
        WorkDayType = TaWorkDayType.viDayNormal,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 4, 3, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 4, 4, 5, 0, 0),
        StartWork = new DateTime(2020, 4, 3, 0, 0, 0),
        EndWork = new DateTime(2020, 4, 4, 0, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 1,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 4, 3, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 4, 3, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 4, 3, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 4, 3, 5, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Same N4 interval pattern as on the other D3 days.
      calendarDay.Overtimes.Add(new TaAttendanceInterval
      {
        AttType = TaIntervalType.viNormalOvertime,
        BeginInterval = new DateTime(2020, 4, 3, 0, 0, 0),
        EndInterval = new DateTime(2020, 4, 3, 0, 0, 0),
        AttendanceType = new TaAttendancePeriod
        {
          AttendanceTypeId = 29,
          Code = "N4",
          Name = "Sobota",
          ShortName = "",
          Color = -4128769,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 9,
          BeginEventCode = -1,
          PredefinedCode = "N4",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viPayment100
        },
        Trim = false
      });

      // Same 30-minute SN maximum as on the other D3 days.
      calendarDay.ListNormativeMaxConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 30, 0),
        ActualValue = null,
        Trim = true
      });

      // Same zero SN minimum as on the other D3 days.
      calendarDay.ListNormativeMinConstraints.Add(new TaConstraint
      {
        AttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 4,
          Code = "SN",
          Name = "Śniadanie",
          ShortName = "",
          Color = -8388652,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 4,
          BeginEventCode = -1,
          PredefinedCode = "SN",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = true,
          AttendanceType = AdditionalsType.viOther
        },
        TimeValue = new TimeSpan(0, 0, 0),
        ActualValue = null,
        Trim = true
      });

      // Adds definition 808, the last D3 day.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // D4 definition 1029, three days after the target day. Its settings match 1027 and 1028.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 4, 4, 0, 0, 0),
        DayDefinitionId = 1029,
        Code = "D4",
        Name = "Dzień nienormowany dodatkowy 8h",
        ColorCode = -8388864,
        WorkDayType = TaWorkDayType.viDayUnplanned,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 4, 4, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 4, 5, 5, 0, 0),
        StartWork = new DateTime(2020, 4, 4, 5, 0, 0),
        EndWork = new DateTime(2020, 4, 5, 5, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 0,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 4, 4, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 4, 4, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 4, 4, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 4, 4, 0, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Adds definition 1029, keeping date order.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // Last D4 definition (id 1030), four days after the target day, which closes the nine-day
      // calendar.
      calendarDay = new TaCalendarWorkDayDef
      {
        WorkDayDate = new DateTime(2020, 4, 5, 0, 0, 0),
        DayDefinitionId = 1030,
        Code = "D4",
        Name = "Dzień nienormowany dodatkowy 8h",
        ColorCode = -8388864,
        WorkDayType = TaWorkDayType.viDayUnplanned,
        WorkingTimeType = TaWorkingTimeType.viNormalOvertime,
        DayDefBegin = new DateTime(2020, 4, 5, 5, 0, 0),
        DayDefEnd = new DateTime(2020, 4, 6, 5, 0, 0),
        StartWork = new DateTime(2020, 4, 5, 5, 0, 0),
        EndWork = new DateTime(2020, 4, 6, 5, 0, 0),
        TimeForExit = 10,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = DateTime.MinValue,
        OvertimeCalcType = 0,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2020, 4, 5, 22, 0, 0),
        NightTimeEnd = new DateTime(2020, 4, 5, 6, 0, 0),
        NightTimeOvertime = null,
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2020, 4, 5, 0, 0, 0),
        BegEndWorkHour = new DateTime(2020, 4, 5, 0, 0, 0),
        BeginWorkPrecisionEnabled = false,
        EndWorkPrecisionEnabled = false,
        BeginWorkPrecision = 30,
        EndWorkPrecision = 30,
        BeginWorkMargin = 5,
        EndWorkMargin = 5,
        CalcTimePrecisionEnabled = false,
        CalcTimePrecision = 30,
        CalcTimeMargin = 15,
        SkipIntermediateEvents = false,
        MoveEntry = false,
        MoveEntryTime = new TimeSpan(0, 10, 0),
        MoveEntryAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        MoveExit = false,
        MoveExitTime = new TimeSpan(0, -10, 0),
        MoveExitAttendancePeriod = new TaAttendancePeriod
        {
          AttendanceTypeId = 11,
          Code = "US3",
          Name = "Użytkownika 3",
          ShortName = "",
          Color = -7722014,
          PeriodType = TaAttendancePeriodType.viWorkTimePeriod,
          BeginEventId = 15,
          BeginEventCode = 103,
          PredefinedCode = "US3",
          ToWorkTime = true,
          Holiday = false,
          ToLeaveAllowance = false,
          IsBreak = false,
          AttendanceType = AdditionalsType.viOther
        },
        DelayAfterTime = DateTime.MinValue,
        EarlierExitBeforeTime = DateTime.MinValue,
        SundayAndHolidayEnabled = true,
        SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
        SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
        Breaks = new List<TaAttendanceInterval>(),
        Overtimes = new List<TaAttendanceInterval>(),
        Shifts = new List<TaManualShift>(),
        ListNormativeMinConstraints = new List<TaConstraint>(),
        ListNormativeMaxConstraints = new List<TaConstraint>()
      };

      // Adds the ninth and final calendar day.
      _employee.Calendar.CalendarDays.Add(calendarDay);

      // Builds the catalogue after the calendar. It has to run before SetupTest, which copies
      // _attendancetypes into WorkPeriod.
      setupAttendanceTypes();

      // Each punch below gets its own TaControlPoint and TaEventType instances, even where the
      // values repeat. Only EventID, EventDate and the type's id, code and name change between
      // punches.
      _events = new List<TaEvent>();
      // First punch at 05:56 with EventCode 0, the code that PR's BeginEventCode also uses. It
      // opens the presence span and falls 4 minutes before the 06:00 NightTimeEnd.
      _events.Add(new TaEvent
      {
        EventID = 2102,
        AnEmployee = _employee,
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
        EventDate = new DateTime(2020, 4, 1, 5, 56, 0),
        IsDeleted = false,
        TaType = new TaEventType
        {
          EventTypeId = 1,
          EventCode = 0,
          EventName = "Wejście",
          Predefined = false,
          NonStandardInput = false,
          NonStandardOutput = false
        }
      });

      // At 09:59 EventCode 18 begins SN time. That span runs until the next punch at 10:30, 31
      // minutes.
      _events.Add(new TaEvent
      {
        EventID = 2103,
        AnEmployee = _employee,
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
        EventDate = new DateTime(2020, 4, 1, 9, 59, 0),
        IsDeleted = false,
        TaType = new TaEventType
        {
          EventTypeId = 4,
          EventCode = 18,
          EventName = "Przerwa śniadaniowa",
          Predefined = false,
          NonStandardInput = false,
          NonStandardOutput = false
        }
      });

      // Entry code 0 again at 10:30, which ends the first SN span.
      _events.Add(new TaEvent
      {
        EventID = 2104,
        AnEmployee = _employee,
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
        EventDate = new DateTime(2020, 4, 1, 10, 30, 0),
        IsDeleted = false,
        TaType = new TaEventType
        {
          EventTypeId = 1,
          EventCode = 0,
          EventName = "Wejście",
          Predefined = false,
          NonStandardInput = false,
          NonStandardOutput = false
        }
      });

      // A second SN punch at 11:58. It lasts until the exit at 12:11, 13 minutes, bringing SN to
      // 44 minutes in total.
      _events.Add(new TaEvent
      {
        EventID = 2105,
        AnEmployee = _employee,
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
        EventDate = new DateTime(2020, 4, 1, 11, 58, 0),
        IsDeleted = false,
        TaType = new TaEventType
        {
          EventTypeId = 4,
          EventCode = 18,
          EventName = "Przerwa śniadaniowa",
          Predefined = false,
          NonStandardInput = false,
          NonStandardOutput = false
        }
      });

      // Exit at 12:11 with EventCode 16, which matches PP's BeginEventCode. Measured from 05:56,
      // the whole span is 6 hours 15 minutes.
      _events.Add(new TaEvent
      {
        EventID = 2106,
        AnEmployee = _employee,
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
        EventDate = new DateTime(2020, 4, 1, 12, 11, 0),
        IsDeleted = false,
        TaType = new TaEventType
        {
          EventTypeId = 2,
          EventCode = 16,
          EventName = "Wyjście",
          Predefined = false,
          NonStandardInput = false,
          NonStandardOutput = false
        }
      });

      // Empty, so no daily absence overlaps the punches.
      _absences = new List<TaAbsence>();

      // Empty, so no hourly absence is subtracted from or added to the day.
      _absenceHours = new List<TaAbsenceHourly>();

      // Empty, so no day in the period is treated as a holiday. The Sunday-and-holiday test
      // expects zero.
      _holidays = new List<TaHoliday>();
    }

    #endregion

    #region Nadgodziny 2021

    /// <summary>
    /// Checks the counted work time for the period.
    /// </summary>
    [Test]
    public void MuhannadArabIsWorkTimeOK()
    {
      // SetupEmployee must come first, because SetupTest only copies the fields it assigns.
      SetupEmployee();
      SetupTest();

      // Fills the engine's results. WorkHistory() is read only after this call.
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      //Praca
      var result = CalculationEngine.WorkHistory().GetCalcTimePeriod();

      // 6:01 is the 6:15 presence span less the 14 minutes of SN that exceed the 30-minute maximum
      // on definition 806.
      Assert.AreEqual(new TimeSpan(6, 1, 0), result);
    }

    /// <summary>
    /// Checks the raw presence total, with no constraint trimming applied.
    /// </summary>
    [Test]
    public void MuhannadArabIsTotalTimeOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      //Total
      var result = CalculationEngine.WorkHistory().GetTimePeriod();

      // 12:11 minus 05:56 is 6 hours 15 minutes. The 44 minutes of SN are included here, since SN
      // counts as work time.
      Assert.AreEqual(new TimeSpan(6, 15, 0), result);
    }

    /// <summary>
    /// Checks how much calc time is summed under the PR code.
    /// </summary>
    [Test]
    public void MuhannadArabIsWorkTimeAttendanceOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // Praca
      var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

      // Zero, even though two punches carry PR's event code. The counted 6:01 is expected under N4
      // instead.
      Assert.AreEqual(new TimeSpan(0, 0, 0), result);
    }

    /// <summary>
    /// Checks time falling within the day definition's night window.
    /// </summary>
    [Test]
    public void MuhannadArabIsNightTimeOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // Czas nocny:
      var result = CalculationEngine.WorkHistory().GetNightTime();

      // Four minutes, from the 05:56 entry to the 06:00 NightTimeEnd of definition 806. The work
      // ends at 12:11, long before the 22:00 NightTimeBegin.
      Assert.AreEqual(new TimeSpan(0,4,0), result);
    }

    /// <summary>
    /// Checks the total overtime the engine reports.
    /// </summary>
    [Test]
    public void MuhannadArabIsOvertimeOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // Nadgodziny:
      var result = CalculationEngine.WorkHistory().GetOvertimesSum();

      // The same 6:01 as the counted work time: all counted time on this D3 day is expected as
      // overtime, below the 8-hour WorkHoursNorm.
      Assert.AreEqual(new TimeSpan(6, 1, 0), result);
    }

    /// <summary>
    /// Checks that none of the counted time lands under N1.
    /// </summary>
    [Test]
    public void MuhannadArabIsOvertimeN1OK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // N1:
      var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

      // Zero, because the 6:01 of overtime is expected entirely under N4.
      Assert.AreEqual(new TimeSpan(0,0,0), result);
    }

    /// <summary>
    /// Checks that none of the counted time lands under N2.
    /// </summary>
    [Test]
    public void MuhannadArabIsOvertimeN2OK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // N2:
      var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

      // Zero, for the same reason as N1.
      Assert.AreEqual(new TimeSpan(0, 0, 0),result);
    }

    /// <summary>
    /// Checks that none of the counted time lands under N3.
    /// </summary>
    [Test]
    public void MuhannadArabIsOvertimeN3OK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // N3:
      var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

      // Zero, for the same reason as N1.
      Assert.AreEqual(new TimeSpan(0,0,0),result);
    }

    /// <summary>
    /// Checks the time summed under the N4 code, the one referenced by definition 806's overtime
    /// interval.
    /// </summary>
    [Test]
    public void MuhannadArabIsOvertimeN4OK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // N4:
      var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
      // 6:01 equals the overtime sum, leaving nothing for the other N codes.
      Assert.AreEqual(new TimeSpan(6, 1, 0), result);
    }

    /// <summary>
    /// Checks that none of the counted time lands under N5.
    /// </summary>
    [Test]
    public void MuhannadArabIsOvertimeN5OK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // N5:
      var result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
      // Zero, for the same reason as N1.
      Assert.AreEqual(new TimeSpan(0,0,0), result);
    }

    /// <summary>
    /// Checks Sunday-and-holiday time. SundayAndHolidayEnabled is true on definition 806, and
    /// _holidays is empty.
    /// </summary>
    [Test]
    public void MuhannadArabIsSunAndholidayOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      //Praca w niedziele:
      var result = CalculationEngine.WorkHistory().GetSunAndHolidays();

      // Zero is expected for this scenario.
      Assert.AreEqual(new TimeSpan(0, 0, 0), result);
    }

    /// <summary>
    /// Checks delays. DelayAfterTime is DateTime.MinValue on every day definition.
    /// </summary>
    [Test]
    public void MuhannadArabIsDelaysOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // Spóźnienia:
      var result = CalculationEngine.WorkHistory().GetDelays();

      // Zero, even though the first punch is at 05:56 and definition 806's StartWork is 00:00.
      Assert.AreEqual(new TimeSpan(0, 0, 0), result);
    }

    /// <summary>
    /// Checks earlier exits. EarlierExitBeforeTime is DateTime.MinValue on every day definition.
    /// </summary>
    [Test]
    public void MuhannadArabIsEarlierExitsOK()
    {
      SetupEmployee();
      SetupTest();

      CalculationEngine.CalculateWorkResults(WorkPeriod);

      // Wczesniejsze wyjscie:
      var result = CalculationEngine.WorkHistory().GetEarlierExits();

      // Zero, even though the exit at 12:11 comes well before definition 806's EndWork at
      // midnight.
      Assert.AreEqual(new TimeSpan(0,0,0), result);
    }

    #endregion
  }
}
