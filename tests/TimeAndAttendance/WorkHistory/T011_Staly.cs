/*
 * Sets up a single working day for the attendance calculation and checks the totals it produces.
 * The employee's calendar holds one day with planned work from 07:00 to 15:00 and an N4 overtime
 * interval from 05:00 to 07:00. The employee has two card events, entry at 06:51:30 and exit at
 * 15:20:40, plus the full list of attendance types and empty absence and holiday lists.
 * SetupEmployee fills the shared private fields, and SetupTest then packs them into the WorkPeriod
 * property. Each test rebuilds that state, runs CalculationEngine.CalculateWorkResults on
 * WorkPeriod and compares one total from CalculationEngine.WorkHistory() with a value derived from
 * those two event times.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests {

  /// <summary>
  /// All test methods depend on the private fields below. SetupEmployee creates those fields again
  /// on every call, so no test sees lists or objects left behind by another test.
  /// </summary>
  [TestFixture]
  public class T011_Staly : TestBase {
    /// <summary>
    /// Built in SetupEmployee. Its calendar holds the only day definition the calculation gets, and
    /// both events point back to this same instance through AnEmployee.
    /// </summary>
    private TaEmployee _employee;    // Pracownik
    /// <summary>
    /// Set to the same day as _toDateTime. SetupTest moves it one day earlier before passing it to
    /// the calculation.
    /// </summary>
    private DateTime _fromDateTime; // Rozpoczęcie okresu
    /// <summary>
    /// Equal to _fromDateTime, so the scenario covers one day. SetupTest moves it one day later for
    /// the calculation window.
    /// </summary>
    private DateTime _toDateTime;   // Zakończenie okresu
    /// <summary>
    /// Left empty by SetupEmployee. For that reason the Sunday-and-holiday total can only come from
    /// the calendar day itself, and the test expects zero.
    /// </summary>
    private List<TaHoliday> _holidays;
    /// <summary>
    /// Holds the two card events, entry and exit. Their times drive every expected total in the
    /// tests.
    /// </summary>
    private List<TaEvent> _events;
    /// <summary>
    /// Left empty by SetupEmployee. With it empty, the absence-type entries in _attendancetypes
    /// describe types that no record in this scenario uses.
    /// </summary>
    private List<TaAbsence> _absences;
    /// <summary>
    /// Filled by setupAttendanceTypes, which SetupEmployee calls. The list is not ordered by
    /// AttendanceTypeId, so code that looks entries up must go by id or code, not by position.
    /// </summary>
    private List<TaAttendancePeriod> _attendancetypes;
    // Zasada obliczeń
    public TaWorkPeriod WorkPeriod { get; set; }

    /// <summary>
    /// Builds WorkPeriod only from the private fields, so it must run after SetupEmployee. Called
    /// first, it would pass null lists and default dates. The window starts one day before
    /// _fromDateTime and ends one day after _toDateTime, so the single day is wrapped by its two
    /// neighbours.
    /// </summary>
    private void SetupTest() {
      // Clears the previous WorkPeriod before a new one is assigned. Each test therefore gets a
      // fresh TaWorkPeriod rather than an edited one.
      if (WorkPeriod != null) {
        WorkPeriod = null;
      }
      // Every list is passed as the same reference held in the fields. If anything changes these
      // lists after this point, WorkPeriod sees the change too.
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
    /// Runs the two setup steps in the order they need: data first, then the WorkPeriod built from
    /// it. The test methods repeat these two calls themselves instead of calling this method.
    /// </summary>
    public void InitializaData() {
      // Fills the employee, the events, the attendance types, absences and holidays, and both
      // period bounds.
      SetupEmployee();
      // Must come second, because it only reads what SetupEmployee has just stored.
      SetupTest();
    }

    #region Setup Metods

    /// <summary>
    /// Replaces _attendancetypes with a new list each call. Work types link to event types through
    /// BeginEventId and BeginEventCode. The overtime types N1 to N5 are marked
    /// AdditionalsType.Overtime. The absence types use PeriodType Show and -1 for both event links.
    /// </summary>
    private void setupAttendanceTypes() {
      _attendancetypes = new List<TaAttendancePeriod>();

      // BeginEventId 1 and BeginEventCode 0 equal the EventTypeId and EventCode of the entry event
      // in SetupEmployee. The PR total test expects 8:00 under this code, which is the day's
      // WorkHoursNorm.
      _attendancetypes.Add(
            new TaAttendancePeriod {
              AttendanceTypeId = 1, //!!!
              Code = "PR",// !!!
              Name = "Praca", // !!!
              ShortName = "", // !!!
              Color = -4207141,
              PeriodType = 0,
              BeginEventId = 1,// !!!
              BeginEventCode = 0,  // !!!
              PredefinedCode = "PR",// !!!
              ToWorkTime = true,// !!!
              Holiday = false,// !!!
              ToLeaveAllowance = false,// !!!
              IsBreak = false,
              AttendanceType = AdditionalsType.Work
            }
      );

      // BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of the exit
      // event. ToWorkTime is false here, as it is for PO, ZP, NN and UB.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 2, //!!!
            Code = "PP",// !!!
            Name = "Poza pracą", // !!!
            ShortName = "", // !!!
            Color = -1286,
            PeriodType = 0,
            BeginEventId = 2,// !!!
            BeginEventCode = 16,  // !!!
            PredefinedCode = "PP",// !!!
            ToWorkTime = false,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
        );
      // Counts toward work time. No event in this scenario has type 3 or code 17, so the entry is
      // present but not triggered.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 3, //!!!
            Code = "WS",// !!!
            Name = "Wyjście służbowe", // !!!
            ShortName = "", // !!!
            Color = -4565549,
            PeriodType = 0,
            BeginEventId = 3,// !!!
            BeginEventCode = 17,  // !!!
            PredefinedCode = "WS",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // One of the three entries with IsBreak true, the others being PO and US2. Unlike PO, it
      // keeps ToWorkTime true.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 4, //!!!
            Code = "SN",// !!!
            Name = "Śniadanie", // !!!
            ShortName = "", // !!!
            Color = -10496,
            PeriodType = 0,
            BeginEventId = 4,// !!!
            BeginEventCode = 18,  // !!!
            PredefinedCode = "SN",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = true,
            AttendanceType = AdditionalsType.Work
          }
      );
      // The only break entry that has IsBreak true together with ToWorkTime false.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 5, //!!!
            Code = "PO",// !!!
            Name = "Przerwa obiadowa", // !!!
            ShortName = "", // !!!
            Color = -2448096,
            PeriodType = 0,
            BeginEventId = 5,// !!!
            BeginEventCode = 19,  // !!!
            PredefinedCode = "PO",// !!!
            ToWorkTime = false,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = true,
            AttendanceType = AdditionalsType.Work
          }
      );
      // From this entry on, AttendanceTypeId (6) and BeginEventId (11) no longer match. Keep the
      // two numbering schemes apart when adding entries.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 6, //!!!
            Code = "ZP",// !!!
            Name = "Zwolnienie się pracownika", // !!!
            ShortName = "", // !!!
            Color = -38476,
            PeriodType = 0,
            BeginEventId = 11,// !!!
            BeginEventCode = 25,  // !!!
            PredefinedCode = "ZP",// !!!
            ToWorkTime = false,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // Work type with ToWorkTime true, linked to event id 12 and event code 26.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 7, //!!!
            Code = "DYZ",// !!!
            Name = "Dyżur", // !!!
            ShortName = "", // !!!
            Color = -6987,
            PeriodType = 0,
            BeginEventId = 12,// !!!
            BeginEventCode = 26,  // !!!
            PredefinedCode = "DYZ",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // Its BeginEventCode is 150, outside the 0–37 and 101–105 ranges used by the other work
      // types. It is linked to event id 18.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 8, //!!!
            Code = "WSZ",// !!!
            Name = "Wyjście służbowe z automatycznym zamknięciem", // !!!
            ShortName = "", // !!!
            Color = -2252579,
            PeriodType = 0,
            BeginEventId = 18,// !!!
            BeginEventCode = 150,  // !!!
            PredefinedCode = "WSZ",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // US1 to US5 use event ids 13 to 17 and event codes 101 to 105 in order. All five count
      // toward work time.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 9, //!!!
            Code = "US1",// !!!
            Name = "Użytkownika1", // !!!
            ShortName = "", // !!!
            Color = -11861886,
            PeriodType = 0,
            BeginEventId = 13,// !!!
            BeginEventCode = 101,  // !!!
            PredefinedCode = "US1",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // The only entry in the US series with IsBreak true.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 10, //!!!
            Code = "US2",// !!!
            Name = "Przerwa na karmienie", // !!!
            ShortName = "", // !!!
            Color = -989556,
            PeriodType = 0,
            BeginEventId = 14,// !!!
            BeginEventCode = 102,  // !!!
            PredefinedCode = "US2",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = true,
            AttendanceType = AdditionalsType.Work
          }
      );
      // Same flags as US1, US4 and US5; it differs only in id, code and event link.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 11, //!!!
            Code = "US3",// !!!
            Name = "Użytkownika3", // !!!
            ShortName = "", // !!!
            Color = -3851,
            PeriodType = 0,
            BeginEventId = 15,// !!!
            BeginEventCode = 103,  // !!!
            PredefinedCode = "US3",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 12, //!!!
            Code = "US4",// !!!
            Name = "Użytkownika4", // !!!
            ShortName = "", // !!!
            Color = -1015680,
            PeriodType = 0,
            BeginEventId = 16,// !!!
            BeginEventCode = 104,  // !!!
            PredefinedCode = "US4",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // The Name value ends with a trailing space. Any comparison by Name would have to include
      // it.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 13, //!!!
            Code = "US5",// !!!
            Name = "Przerwa ", // !!!
            ShortName = "", // !!!
            Color = -329006,
            PeriodType = 0,
            BeginEventId = 17,// !!!
            BeginEventCode = 105,  // !!!
            PredefinedCode = "US5",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // Added with id 31 before ids 26 to 30, one of the places where list order and id order
      // differ.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 31, //!!!
            Code = "PNP",// !!!
            Name = "Przerwa na papierosa", // !!!
            ShortName = "", // !!!
            Color = -5658199,
            PeriodType = 0,
            BeginEventId = 22,// !!!
            BeginEventCode = 36,  // !!!
            PredefinedCode = "PNP",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // Id 32 with event id 23 and event code 37, the highest plain event code among the work
      // types.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 32, //!!!
            Code = "P15",// !!!
            Name = "Przerwa do 15 min", // !!!
            ShortName = "", // !!!
            Color = -4684277,
            PeriodType = 0,
            BeginEventId = 23,// !!!
            BeginEventCode = 37,  // !!!
            PredefinedCode = "P15",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Work
          }
      );
      // First of the five Overtime entries. N1 to N5 use event ids 6 to 10 and event codes 20 to
      // 24. The N1 test expects 0:00.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 26, //!!!
            Code = "N1",// !!!
            Name = "Nadgodziny 50%", // !!!
            ShortName = "", // !!!
            Color = -657931,
            PeriodType = 0,
            BeginEventId = 6,// !!!
            BeginEventCode = 20,  // !!!
            PredefinedCode = "N1",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Overtime
          }
      );
      // The N2 test expects 0:00, because the only overtime interval in the calendar is tied to
      // N4.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 27, //!!!
            Code = "N2",// !!!
            Name = "Nadgodziny 100%", // !!!
            ShortName = "", // !!!
            Color = -1842205,
            PeriodType = 0,
            BeginEventId = 7,// !!!
            BeginEventCode = 21,  // !!!
            PredefinedCode = "N2",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Overtime
          }
      );
      // The N3 test expects 0:00.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 28, //!!!
            Code = "N3",// !!!
            Name = "Nadgodziny 3", // !!!
            ShortName = "", // !!!
            Color = -3618616,
            PeriodType = 0,
            BeginEventId = 8,// !!!
            BeginEventCode = 22,  // !!!
            PredefinedCode = "N3",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Overtime

          }
      );
      // Same id and code as the N4 instance built inline in the calendar's overtime interval, but
      // a separate object with its own Color. The N4 test reads its total by the code "N4".
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 29, //!!!
            Code = "N4",// !!!
            Name = "Nadgodziny 4", // !!!
            ShortName = "", // !!!
            Color = -9605779,
            PeriodType = 0,
            BeginEventId = 9,// !!!
            BeginEventCode = 23,  // !!!
            PredefinedCode = "N4",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Overtime
          }
      );
      // The N5 test expects 0:00.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 30, //!!!
            Code = "N5",// !!!
            Name = "Nadgodziny 5", // !!!
            ShortName = "", // !!!
            Color = -5526613,
            PeriodType = 0,
            BeginEventId = 10,// !!!
            BeginEventCode = 24,  // !!!
            PredefinedCode = "N5",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Overtime
          }
      );
      // First Absence entry. Its -1 event links mean no card event corresponds to it. Absences is
      // empty, so nothing in this scenario produces it.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 14, //!!!
            Code = "NN",// !!!
            Name = "Nieobecność nieusprawiedliwiona", // !!!
            ShortName = "", // !!!
            Color = -16777216,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "NN",// !!!
            ToWorkTime = false,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // Differs from NN in its ToWorkTime flag, which is true here.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 15, //!!!
            Code = "NU",// !!!
            Name = "Nieobecność usprawiedliwiona", // !!!
            ShortName = "", // !!!
            Color = -1468806,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "NU",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // Absence type that counts toward work time, with Holiday false.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 16, //!!!
            Code = "DE",// !!!
            Name = "Delegacja", // !!!
            ShortName = "", // !!!
            Color = -12042869,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "DE",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // First entry with Holiday set to true. The same flag is set on UW, UWZ, UM, UT, UWY, UB and
      // UO.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 17, //!!!
            Code = "ONC",// !!!
            Name = "Opieka nad członkiem rodziny", // !!!
            ShortName = "", // !!!
            Color = -3308225,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "ONC",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // Shares its Color value with NN.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 18, //!!!
            Code = "KR",// !!!
            Name = "Krwiodastwo", // !!!
            ShortName = "", // !!!
            Color = -16777216,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "KR",// !!!
            ToWorkTime = true,// !!!
            Holiday = false,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // Holiday and ToWorkTime both true, like most of the leave entries after it.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 19, //!!!
            Code = "UW",// !!!
            Name = "Urlop wypoczynkowy", // !!!
            ShortName = "", // !!!
            Color = -12799119,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UW",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 20, //!!!
            Code = "UWZ",// !!!
            Name = "Urlop na żądanie", // !!!
            ShortName = "", // !!!
            Color = -8355840,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UWZ",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 21, //!!!
            Code = "UM",// !!!
            Name = "Urlop macierzyński", // !!!
            ShortName = "", // !!!
            Color = -14634326,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UM",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 22, //!!!
            Code = "UT",// !!!
            Name = "Urlop tacierzyński", // !!!
            ShortName = "", // !!!
            Color = -10510688,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UT",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 23, //!!!
            Code = "UWY",// !!!
            Name = "Urlop wychowawczy", // !!!
            ShortName = "", // !!!
            Color = -13676721,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UWY",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // The only entry that combines Holiday true with ToWorkTime false.
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 24, //!!!
            Code = "UB",// !!!
            Name = "Urlop bezpłatny", // !!!
            ShortName = "", // !!!
            Color = -16713062,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UB",// !!!
            ToWorkTime = false,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      _attendancetypes.Add(
          new TaAttendancePeriod {
            AttendanceTypeId = 25, //!!!
            Code = "UO",// !!!
            Name = "Urlop okolicznościowy", // !!!
            ShortName = "", // !!!
            Color = -6632142,
            PeriodType = TaAttendancePeriodType.Show,
            BeginEventId = -1,// !!!
            BeginEventCode = -1,  // !!!
            PredefinedCode = "UO",// !!!
            ToWorkTime = true,// !!!
            Holiday = true,// !!!
            ToLeaveAllowance = false,// !!!
            IsBreak = false,
            AttendanceType = AdditionalsType.Absence
          }
      );
      // Highest id in the list and the last one added. Its Holiday flag is false.
      _attendancetypes.Add(
         new TaAttendancePeriod {
           AttendanceTypeId = 33, //!!!
           Code = "CH",// !!!
           Name = "Zwolnienie chorobowe", // !!!
           ShortName = "", // !!!
           Color = -5103070,
           PeriodType = TaAttendancePeriodType.Show,
           BeginEventId = -1,// !!!
           BeginEventCode = -1,  // !!!
           PredefinedCode = "CH",// !!!
           ToWorkTime = true,// !!!
           Holiday = false,// !!!
           ToLeaveAllowance = false,// !!!
           IsBreak = false,
           AttendanceType = AdditionalsType.Absence
         }
     );
    }

    /// <summary>
    /// Creates every input from scratch: the single-day bounds, the employee and its one calendar
    /// day with its overtime interval, then the attendance types, the two events and empty absence
    /// and holiday lists. Because each call allocates new objects, repeated calls in one run do not
    /// build on earlier results.
    /// </summary>
    private void SetupEmployee() {
      // From and to are the same day. With no time part both are midnight, and SetupTest widens
      // them by a day on each side.
      _fromDateTime = new DateTime(2013, 1, 2);
      _toDateTime = new DateTime(2013, 1, 2);

      // The calendar starts with an empty CalendarDays list. The one day is added further down,
      // after its overtime interval has been attached.
      _employee = new TaEmployee {
        EmployeeId = 1,
        EmployeeTaid = "002",
        LastName = "Nowak",
        FirstName = "Adam",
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

      // The day's scheduling window runs from DayDefBegin 05:00 to DayDefEnd 17:00 and encloses
      // the planned 07:00–15:00 shift. EarlierEntryTime 05:00 equals the start of the N4 interval.
      // Night time is 22:00–06:00, before the entry at 06:51:30, which is why the night-time test
      // expects zero. Precision is turned off, and the begin and end margins are 5 and 3 minutes.
      var test = new TaCalendarWorkDayDef {
        WorkDayDate = new DateTime(2013, 1, 2),
        DayDefinitionId = 2257,
        Code = "DR7",
        Name = "Dzień roboczy 7-15",
        ColorCode = -12490271,
        WorkDayType = TaWorkDayType.Work,
        WorkingTimeType = TaWorkingTimeType.Work,
        DayDefBegin = new DateTime(2013, 1, 2, 5, 0, 0),
        DayDefEnd = new DateTime(2013, 1, 2, 17, 0, 0),
        StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
        EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
        TimeForExit = 0,
        LaterExitTime = DateTime.MinValue,
        EarlierEntryTime = new DateTime(2000, 1, 1, 5, 0, 0),
        OvertimeCalcType = 0,
        WorkHoursNorm = new TimeSpan(8, 0, 0),
        NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
        NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
        NumberOfShifts = 0,
        BegFirstShiftDate = new DateTime(2013, 1, 2),
        BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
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
        ListNormativeMaxConstraints = new List<TaConstraint>(),
      };
      // This is the only interval in Overtimes, so N4 is the only overtime code that can receive
      // time. The entry at 06:51:30 leaves 8 min 30 s before 07:00 inside this interval, and both
      // the N4 test and the overtime-sum test expect 0:09. No interval follows 15:00, so the 20
      // minutes before the exit at 15:20:40 are not asserted as overtime.
      test.Overtimes.Add(new TaAttendanceInterval {
        AttType = TaIntervalType.AbsenceToCalculate,
        BeginInterval = new DateTime(2013, 1, 2, 5, 0, 0),
        EndInterval = new DateTime(2013, 1, 2, 7, 0, 0),
        AttendanceType = new TaAttendancePeriod {
          AttendanceTypeId = 29,//!!!
          Code = "N4",// !!!
          Name = "Nadgodziny 4", // !!!
          ShortName = "", // !!!
          Color = -7722014,
          PeriodType = 0,
          BeginEventId = 9,// !!!
          PredefinedCode = "N4",// !!!
          ToWorkTime = true,// !!!
          Holiday = false,// !!!
          ToLeaveAllowance = false,// !!!
        },
        Trim = false
      }
       );
      // After this the calendar holds exactly one day, the one both events fall on.
      _employee.Calendar.CalendarDays.Add(test);
      // Must be called here, because SetupTest reads _attendancetypes and the tests never call
      // this method themselves.
      setupAttendanceTypes();
      _events = new List<TaEvent>();
      // Entry at 06:51:30, before StartWork 07:00, so the delay test expects zero. Its EventTypeId
      // 1 and EventCode 0 match the PR entry's begin links.
      _events.Add(
          new TaEvent {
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
            EventDate = new DateTime(2013, 1, 2, 6, 51, 30),
            IsDeleted = false,
            TaType = new TaEventType {
              EventTypeId = 1,
              EventCode = 0,
              EventName = "Wejście"
            }
          });
      // Exit at 15:20:40, after EndWork 15:00, so the earlier-exit test expects zero. Entry to
      // exit is 8:29:10, and the total-time test expects 8:29.
      _events.Add(
          new TaEvent {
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
            EventDate = new DateTime(2013, 1, 2, 15, 20, 40),
            IsDeleted = false,
            TaType = new TaEventType {
              EventTypeId = 2,
              EventCode = 16,
              EventName = "Wyjście"
            }
          });
      // Empty, so no absence record adds time to any total.
      _absences = new List<TaAbsence>();

      // Empty, so no date in the window is marked as a holiday.
      _holidays = new List<TaHoliday>();
    }

    #endregion

    #region Test Metods

    /// <summary>
    /// Checks the counted working time for the day.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeOK() {

      // These two calls must come before CalculateWorkResults, which receives the WorkPeriod they
      // build.
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      //Time Workt
      var actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();
      // Expects 8:09, which is PR 8:00 plus N4 0:09. The 20 minutes after 15:00 are left out,
      // unlike in the total-time test.
      Assert.AreEqual(new TimeSpan(8, 9, 0), actual);
    }


    /// <summary>
    /// Checks the full time between entry and exit.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsTotalTimeOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetTimePeriod();
      // Expects 8:29: 15:20:40 minus 06:51:30 is 8:29:10, and the seconds are not part of the
      // expected value.
      Assert.AreEqual(new TimeSpan(8, 29, 0), actual);
    }

    /// <summary>
    /// Checks the time assigned to the PR work type.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsWorkTimeAttendanceOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
      // Expects 8:00, the planned 07:00–15:00 span and the WorkHoursNorm. The early part before
      // 07:00 and the late part after 15:00 are not included.
      Assert.AreEqual(new TimeSpan(8, 0, 0), actual);
    }

    /// <summary>
    /// Checks the night-time total for the day.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsNightTimeOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetNightTime();
      // Expects zero: both events fall between 06:00 and 22:00, outside the night window.
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Checks the sum over all overtime types.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetOvertimesSum();
      // Expects 0:09, the same as the N4 total, because N4 is the only overtime code with an
      // interval on the day.
      Assert.AreEqual(new TimeSpan(0, 9, 0), actual);
    }

    /// <summary>
    /// Checks the time assigned to overtime code N1.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN1OK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
      // Expects zero: N1 has no interval in the calendar day.
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN2OK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN3OK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN4OK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
      // Expects 0:09, coming from the 8 min 30 s between the entry and 07:00 inside the
      // 05:00–07:00 N4 interval.
      Assert.AreEqual(new TimeSpan(0, 9, 0), actual);
    }

    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsOvertimeN5OK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);

    }

    /// <summary>
    /// Checks the Sunday-and-holiday total.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsSunAndholidayOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetSunAndHolidays();
      // Expects zero: the holiday list is empty and the day is defined with WorkDayType Work.
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Checks the total delay for the day.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsDelaysOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetDelays();
      // Expects zero: the entry at 06:51:30 is before StartWork 07:00.
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    /// <summary>
    /// Checks the total for earlier exits.
    /// </summary>
    [Test]
    public void HerbertGerstner2013_01_02_2013_01_02IsEarlierExitsOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      var actual = CalculationEngine.WorkHistory().GetEarlierExits();
      // Expects zero: the exit at 15:20:40 is after EndWork 15:00.
      Assert.AreEqual(new TimeSpan(0, 0, 0), actual);
    }

    #endregion
  }
}
