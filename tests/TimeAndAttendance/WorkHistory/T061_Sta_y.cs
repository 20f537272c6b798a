/*
 * Builds one overnight-shift scenario for a single employee and checks the totals a calculation
 * engine derives from it. SetupEmployee fills the fields with a one-day calendar for 2013-01-10
 * (shift 18:00 to 06:00), an attendance type catalogue, four clock events (two flagged deleted),
 * and empty absence and holiday lists. SetupTest then gathers those fields into WorkPeriod. Each
 * test makes both calls in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults, and reads one total back from
 * CalculationEngine.WorkHistory(). The expected values are 12 hours of calculated and total time,
 * 8 hours of PR and of night time, and zero for every other figure checked.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
  /// <summary>
  /// The fields below hold a single scenario, and SetupEmployee overwrites all of them at the start
  /// of each test, so no test depends on what an earlier test left in them.
  /// </summary>
  [TestFixture]
  public class T061_Stały : TestBase
  {
    /// <summary>
    /// The employee is shared by reference. The calendar hangs off it, and every event's AnEmployee
    /// points back to this same instance.
    /// </summary>
    TaEmployee _employee;
    /// <summary>
    /// Set to midnight of 2013-01-10, the day the shift starts. SetupTest moves it back a day when
    /// building WorkPeriod.
    /// </summary>
    private DateTime _fromDateTime;
    /// <summary>
    /// Set to midnight of 2013-01-11, the day the overnight shift ends. SetupTest moves it forward
    /// a day, so WorkPeriod runs to 2013-01-12 00:00.
    /// </summary>
    private DateTime _toDateTime;
    /// <summary>
    /// Left empty by SetupEmployee, so no date in the scenario is listed as a holiday.
    /// </summary>
    private List<TaHoliday> _holidays;
    /// <summary>
    /// Filled by SetupEmployee. The list is not in date order: the 02:00 event on the 11th comes
    /// before the 18:00 entry on the 10th.
    /// </summary>
    private List<TaEvent> _events;
    /// <summary>
    /// Left empty by SetupEmployee, so the scenario carries no recorded absences.
    /// </summary>
    private List<TaAbsence> _absences;
    /// <summary>
    /// Catalogue of attendance types that setupAttendanceTypes rebuilds. Tests look types up by
    /// code, such as "PR" or "N1".
    /// </summary>
    private List<TaAttendancePeriod> _attendancetypes;

    /// <summary>
    /// The single input handed to CalculateWorkResults. SetupTest rebuilds it from the fields, so
    /// it reflects whatever SetupEmployee stored last.
    /// </summary>
    public TaWorkPeriod WorkPeriod { get; set; }

    /// <summary>
    /// No data is prepared here. Every test builds its own scenario through SetupEmployee and then
    /// SetupTest.
    /// </summary>
    public T061_Stały()
    {
    }

    /// <summary>
    /// Reads every field that SetupEmployee sets, so SetupEmployee must run first. With unset
    /// fields, _fromDateTime is DateTime.MinValue, and calling AddDays(-1) on it throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void SetupTest()
    {
      if (WorkPeriod != null)
        WorkPeriod = null;

      // Widens the scenario by a day on each side. 2013-01-10 minus one day gives 2013-01-09
      // 00:00, and 2013-01-11 plus one day gives 2013-01-12 00:00. This keeps the whole
      // 17:00–07:00 day-definition window and every event inside the period.
      WorkPeriod = new TaWorkPeriod()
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
    /// Runs the same two setup steps, in the same order, that each test performs itself: scenario
    /// data first, then WorkPeriod.
    /// </summary>
    public void InitializaData()
    {
      SetupEmployee();

      SetupTest();
    }

    /// <summary>
    /// Builds a catalogue of 33 attendance types. Every WorkTime type carries a BeginEventId and
    /// BeginEventCode. Every NonWorkTime type uses -1 for both, so no event in the scenario matches
    /// them. Ids are not in list order: 31 and 32 come before 26 to 30, and 33 comes last.
    /// </summary>
    private void setupAttendanceTypes()
    {
      // A new list is created on each call, so running setup again replaces the catalogue rather
      // than appending duplicate types to it.
      _attendancetypes = new List<TaAttendancePeriod>();
      // PR has BeginEventId 1 and BeginEventCode 0, the same pair as the entry events' EventTypeId
      // and EventCode. The PR test reads its sum by this code and expects 8 hours.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -4207141,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      // PP pairs with EventTypeId 2 and EventCode 16, the values on the exit event 244. Unlike PR,
      // its ToWorkTime is false.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1286,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP",
          ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -4565549,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      // SN and PO are both marked IsBreak, but only SN also has ToWorkTime set.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -10496,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -2448096,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO",
          ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "", Color = -38476,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP",
          ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -6987,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      // WSZ pairs with EventTypeId 18 and EventCode 150, the same values as the live event 755 at
      // 02:00 on 2013-01-11. Its ToWorkTime is true.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "",
          Color = -2252579, PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 18, BeginEventCode = 150,
          PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "", Color = -11861886,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      // US2 is the only one of US1 to US5 with IsBreak set.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -989556,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "", Color = -3851,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "", Color = -1015680,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "", Color = -329006,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      // PNP and P15 carry ids 31 and 32 but sit before ids 26 to 30, so code must not assume the
      // list is sorted by AttendanceTypeId.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -5658199,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 22, BeginEventCode = 36, PredefinedCode = "PNP",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "", Color = -4684277,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 23, BeginEventCode = 37, PredefinedCode = "P15",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._1
        });
      // N1 to N5 are the only WorkTime types with AttendanceType _none. The tests for each of them
      // expect zero hours in this scenario.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -657931,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._none
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -1842205,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._none
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "", Color = -3618616,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._none
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -9605779,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._none
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "", Color = -5526613,
          PeriodType = TaAttendancePeriodType.WorkTime, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._none
        });

      // From here on every type is NonWorkTime with AttendanceType _2 and -1 for both begin
      // values. NN differs from the others by having both ToWorkTime and Holiday false.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "",
          Color = -16777216, PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1,
          PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "",
          Color = -1468806, PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1,
          PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -12042869,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      // ONC is the first type with Holiday set. The leave types UW through UO that follow also set
      // it.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "",
          Color = -3308225, PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1,
          PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -16777216,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -12799119,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW",
          ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -8355840,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ",
          ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -14634326,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM",
          ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT",
          ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -13676721,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1,
          PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      // UB is the only type with Holiday set whose ToWorkTime is false.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -16713062,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB",
          ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -6632142,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO",
          ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
      // CH has id 33 and is added last, after the Holiday-flagged leave types. It has Holiday
      // false.
      _attendancetypes.Add(new TaAttendancePeriod()
        {
          AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "", Color = -5103070,
          PeriodType = TaAttendancePeriodType.NonWorkTime, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "CH",
          ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
          AttendanceType = AdditionalsType._2
        });
    }

    /// <summary>
    /// Resets every field SetupTest reads: the two dates, the employee with its one-day calendar,
    /// the attendance catalogue, the events, and empty absence and holiday lists. Calling it again
    /// rebuilds the whole scenario from scratch.
    /// </summary>
    private void SetupEmployee()
    {
      // These two midnights bound the calendar days of the overnight shift. Both are widened by
      // SetupTest, so times on either day fall inside WorkPeriod.
      _fromDateTime = new DateTime(2013, 1, 10, 0, 0, 0);
      _toDateTime = new DateTime(2013, 1, 11, 0, 0, 0);
      // EmploymentDate and DismissDate are both DateTime.MinValue. The calendar starts with an
      // empty CalendarDays list, to which the single day definition is added below.
      _employee = new TaEmployee()
        {
          EmployeeId = 9,
          EmployeeTaid = "754",
          LastName = "Morgan",
          FirstName = "Toby",
          Calendar = new TaCalendar()
            {
              CalendarId = 9,
              CalendarName = "[9] Produkcja IV",
              CalendarYear = 2013,
              CalendarDays = new List<TaCalendarWorkDayDef>()
            },
          Groupid = 6,
          EmploymentDate = DateTime.MinValue,
          DismissDate = DateTime.MinValue,
        };

      // StartWork 18:00 to EndWork 06:00 the next day is 12 hours, equal to WorkHoursNorm.
      // DayDefBegin and DayDefEnd add an hour on each side, giving 17:00–07:00. The night window
      // 22:00–06:00 is 8 hours across midnight, though both ends carry the date 2000-01-01. Both
      // precision flags are false even though precision values of 30 and 15 are set. The breaks,
      // overtimes, shifts and constraint lists are all empty.
      var d = new TaCalendarWorkDayDef()
        {
          WorkDayDate = new DateTime(2013, 1, 10, 0, 0, 0),
          DayDefinitionId = 2102,
          Code = "ZII",
          Name = "Zmiana 18:00 - 06:00",
          ColorCode = -7722014,
          WorkDayType = TaWorkDayType.Workday,
          WorkingTimeType = TaWorkingTimeType.WorkTime,
          DayDefBegin = new DateTime(2013, 1, 10, 17, 0, 0),
          DayDefEnd = new DateTime(2013, 1, 11, 7, 0, 0),
          StartWork = new DateTime(2013, 1, 10, 18, 0, 0),
          EndWork = new DateTime(2013, 1, 11, 6, 0, 0),
          TimeForExit = 0,
          LaterExitTime = DateTime.MinValue,
          EarlierEntryTime = DateTime.MinValue,
          OvertimeCalcType = 0,
          WorkHoursNorm = new TimeSpan(12, 0, 0),
          NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
          NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
          NumberOfShifts = 0,
          BegFirstShiftDate = new DateTime(2013, 1, 10, 0, 0, 0),
          BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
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

      // This day definition is the calendar's only entry, so 2013-01-10 is the only day with a
      // schedule in this scenario.
      _employee.Calendar.CalendarDays.Add(d);


      // Rebuilt here together with the rest of the scenario, so each test gets a fresh catalogue
      // before SetupTest assigns it to WorkPeriod.
      setupAttendanceTypes();

      // Of the four events, 228 and 244 are flagged IsDeleted. That leaves entry 756 at exactly
      // 18:00 and event 755 with code 150 at 02:00. The span from 18:00 to 02:00 is 8 hours, the
      // PR figure expected below. From 02:00 to the 06:00 EndWork adds 4 more, giving the 12-hour
      // total. No live event falls after 02:00.
      _events = new List<TaEvent>()
        {
          new TaEvent()
            {
              // This deleted entry at 17:40:10 lies before StartWork but after the 17:00
              // DayDefBegin. The deleted exit that follows, at 06:17:10, lies between EndWork and
              // the 07:00 DayDefEnd.
              EventID = 228,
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
              EventDate = new DateTime(2013, 1, 10, 17, 40, 10),
              IsDeleted = true,
              TaType = new TaEventType()
                {
                  EventTypeId = 1,
                  EventCode = 0,
                  EventName = "Wejście"
                }
            },
          new TaEvent()
            {
              EventID = 244,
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
              EventDate = new DateTime(2013, 1, 11, 6, 17, 10),
              IsDeleted = true,
              TaType = new TaEventType()
                {
                  EventTypeId = 2,
                  EventCode = 16,
                  EventName = "Wyjście"
                }
            },
          new TaEvent()
          {
            EventID = 755,
            AnEmployee = _employee,
            EventController =
              new TaControlPoint()
              {
                ControlPointId = 0,
                ControlPointTaid = "8",
                Address = 8,
                Name = "Terminal DALDEFEN Wyjściowy",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
              },
            EventDate = new DateTime(2013, 1, 11, 2, 0, 0),
            IsDeleted = false,
            TaType = new TaEventType()
            {
              EventTypeId = 18,
              EventCode = 150,
              EventName = "Wyjście służbowe z automatycznym zamknięciem"
            }
          },
          new TaEvent()
          {
            EventID = 756,
            AnEmployee = _employee,
            EventController = 
              new TaControlPoint()
              {
                ControlPointId = 0,
                ControlPointTaid = "7",
                Address = 7,
                Name = "Terminal DALDEFEN Wejściowy",
                IsActive = false,
                AttypeId = 0,
                IpAddress = "",
                IpPort = 0
              },
            EventDate = new DateTime(2013, 1, 10, 18, 0, 0),
            IsDeleted = false,
            TaType = new TaEventType()
            {
              EventTypeId = 1,
              EventCode = 0,
              EventName = "Wejście"
            }
          },
        };

      _absences = new List<TaAbsence>() {};

      // Absences and holidays are both empty. 2013-01-10 and 2013-01-11 fall on a Thursday and a
      // Friday, which fits the zero expected for Sunday and holiday time.
      _holidays = new List<TaHoliday>() {};
    }


    /// <summary>
    /// Checks the calculated time: 12 hours, the same as WorkHoursNorm and the 18:00–06:00 span.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsWorkTimeOK()
    {
      SetupEmployee();

      SetupTest();
      
      // The calculation has to run before WorkHistory() is read, because the getters below return
      // results derived from this WorkPeriod.
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetCalcTimePeriod();
      Assert.AreEqual(new TimeSpan(12, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks the total time, which is also expected to be 12 hours for this scenario.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsTotalTimeOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetTimePeriod();
      Assert.AreEqual(new TimeSpan(12, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks the PR sum: 8 hours, from the 18:00 entry to the 02:00 code-150 event.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsWorkTimeAttendanceOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
      Assert.AreEqual(new TimeSpan(8, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks night time: 8 hours, the full 22:00 to 06:00 night window, which lies inside the
    /// 18:00–06:00 shift.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsNightTimeOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetNightTime();
      Assert.AreEqual(new TimeSpan(8, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks overtime: zero expected. The day definition's Overtimes list is empty, and no live
    /// event falls outside 18:00–06:00.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsOvertimeOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetOvertimesSum();
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks the N1 sum: zero expected, consistent with the zero overtime total.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsOvertimeN1OK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }


    /// <summary>
    /// Checks the N2 sum: zero expected, like every other overtime type.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsOvertimeN2OK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks the N3 sum: zero expected, like every other overtime type.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsOvertimeN3OK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks the N4 sum: zero expected, like every other overtime type.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsOvertimeN4OK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks the N5 sum: zero expected, like every other overtime type.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsOvertimeN5OK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks Sunday and holiday time: zero expected. Neither shift day is a Sunday, and _holidays
    /// is empty. This holds even though SundayAndHolidayStartTime is set to 5 hours.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsSunAndholidayOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetSunAndHolidays();
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }


    /// <summary>
    /// Checks delays: zero expected. The live entry 756 is at 18:00:00, exactly StartWork, so the
    /// BeginWorkMargin of 5 plays no part.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsDelaysOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetDelays();
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

    /// <summary>
    /// Checks earlier exits: zero expected. The only exit-type event, 244 at 06:17:10, is deleted
    /// and falls after EndWork.
    /// </summary>
    [Test]
    public void TobyMorgan2013_01_10_2013_01_11IsEarlierExitsOK()
    {
      SetupEmployee();

      SetupTest();
      
      CalculationEngine.CalculateWorkResults(WorkPeriod);

      TimeSpan employeeTimePeriod = CalculationEngine.WorkHistory().GetEarlierExits();
      Assert.AreEqual(new TimeSpan(0, 0, 0), employeeTimePeriod);
    }

  }
}
