/*
 * Unit tests for one overnight shift: a fixed 22:00–06:00 day definition on 2015-01-16 with an N1
 * overtime interval, four recorded entry and exit events, and a full catalogue of attendance
 * types. SetupEmployee fills the private fields with the employee and its single calendar day, the
 * attendance types, the events, and empty absence and holiday lists. SetupTest then packs those
 * fields into WorkPeriod, so it must run after SetupEmployee or it would copy unset fields. Each
 * test rebuilds all of this, passes WorkPeriod to CalculationEngine.CalculateWorkResults, and
 * checks one figure read back through CalculationEngine.WorkHistory() against a fixed TimeSpan.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// Every test in this fixture covers the same scenario and differs only in which figure of the
	/// calculated history it checks.
	/// </summary>
	[TestFixture()]
	public class T053_Stały:TestBase
	{
		/// <summary>
		/// Filled by SetupEmployee; its calendar holds exactly one day definition.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// Start of the tested range, set to midnight of 2015-01-16 by SetupEmployee; SetupTest
		/// moves it back one day.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// End of the tested range, set to midnight of 2015-01-17 by SetupEmployee; SetupTest moves
		/// it forward one day.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Left empty by SetupEmployee, so no day in the range counts as a public holiday.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// The recorded entry and exit events, including one flagged as deleted.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Left empty by SetupEmployee, so no absence overlaps the shift.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Catalogue built by setupAttendanceTypes; events are tied to a type through its
		/// BeginEventId and BeginEventCode.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// The single input handed to CalculationEngine.CalculateWorkResults; it is replaced, not
		/// reused, on each SetupTest call.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }

		/// <summary>
		/// Builds WorkPeriod from the current field values, so SetupEmployee must run first. The
		/// range is widened by a day on each side, from 2015-01-15 00:00 to 2015-01-18 00:00, so
		/// that the whole day window from 17:00 on the 16th to 10:00 on the 17th lies inside it.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}    
			// The lists are assigned by reference, so WorkPeriod shares the same list objects as
			// the fields.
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
		/// Runs the two setup steps in the order they need: fields first, then WorkPeriod.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}
		/// <summary>
		/// Builds the attendance type catalogue from scratch each time it is called. Types with
		/// At_WorkIntervalType are opened by an event: BeginEventCode is matched against event
		/// codes, so PR uses 0, the code of the entry events, and PP uses 16, the code of the exit
		/// events. Range types carry -1 for both event fields because no event starts them. The
		/// list is not in id order, since ids 31 and 32 come before 26 to 30.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();
			// Plain work: counted as work time and not a break.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 1,
					Code = "PR",
					Name = "Praca",
					ShortName = "",
					Color = -4207141,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 1,
					BeginEventCode = 0,
					PredefinedCode = "PR",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			// Started by event code 16, the code every exit event in this fixture carries;
			// ToWorkTime is false, so time spent in it is not counted as work.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 2,
					Code = "PP",
					Name = "Poza pracą",
					ShortName = "",
					Color = -1286,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 2,
					BeginEventCode = 16,
					PredefinedCode = "PP",
					ToWorkTime = false,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 3,
					Code = "WS",
					Name = "Wyjście służbowe",
					ShortName = "",
					Color = -4565549,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 3,
					BeginEventCode = 17,
					PredefinedCode = "WS",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			// Counted as work time even though IsBreak is true, unlike PO below, which is a break
			// that is not counted.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 4,
					Code = "SN",
					Name = "Śniadanie",
					ShortName = "",
					Color = -10496,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 4,
					BeginEventCode = 18,
					PredefinedCode = "SN",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.Work
				});
			// A break with ToWorkTime false, so this break time is not added to work time.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 5,
					Code = "PO",
					Name = "Przerwa obiadowa",
					ShortName = "",
					Color = -2448096,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 5,
					BeginEventCode = 19,
					PredefinedCode = "PO",
					ToWorkTime = false,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.Work
				});
			// Leaving early on the employee's own account; not counted as work time.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 6,
					Code = "ZP",
					Name = "Zwolnienie się pracownika",
					ShortName = "",
					Color = -38476,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 11,
					BeginEventCode = 25,
					PredefinedCode = "ZP",
					ToWorkTime = false,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 7,
					Code = "DYZ",
					Name = "Dyżur",
					ShortName = "",
					Color = -6987,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 12,
					BeginEventCode = 26,
					PredefinedCode = "DYZ",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 8,
					Code = "WSZ",
					Name = "Wyjście służbowe z automatycznym zamknięciem",
					ShortName = "",
					Color = -2252579,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 18,
					BeginEventCode = 150,
					PredefinedCode = "WSZ",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 9,
					Code = "US1",
					Name = "Użytkownika1",
					ShortName = "",
					Color = -11861886,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 13,
					BeginEventCode = 101,
					PredefinedCode = "US1",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			// A break that still counts as work time.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 10,
					Code = "US2",
					Name = "Przerwa na karmienie",
					ShortName = "",
					Color = -989556,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 14,
					BeginEventCode = 102,
					PredefinedCode = "US2",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Użytkownika3",
					ShortName = "",
					Color = -3851,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 12,
					Code = "US4",
					Name = "Użytkownika4",
					ShortName = "",
					Color = -1015680,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 16,
					BeginEventCode = 104,
					PredefinedCode = "US4",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			// The name carries a trailing space; it is kept as is because only Code and
			// PredefinedCode are looked up in these tests.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 13,
					Code = "US5",
					Name = "Przerwa ",
					ShortName = "",
					Color = -329006,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 17,
					BeginEventCode = 105,
					PredefinedCode = "US5",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 31,
					Code = "PNP",
					Name = "Przerwa na papierosa",
					ShortName = "",
					Color = -5658199,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 22,
					BeginEventCode = 36,
					PredefinedCode = "PNP",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 32,
					Code = "P15",
					Name = "Przerwa do 15 min",
					ShortName = "",
					Color = -4684277,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 23,
					BeginEventCode = 37,
					PredefinedCode = "P15",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Work
				});
			// The first of five overtime types (N1 to N5), all marked AttendanceType.Overtime; the
			// tests expect the whole overtime to land in N1 and none in N2 to N5.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 26,
					Code = "N1",
					Name = "Nadgodziny 50%",
					ShortName = "",
					Color = -657931,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 6,
					BeginEventCode = 20,
					PredefinedCode = "N1",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Overtime
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 27,
					Code = "N2",
					Name = "Nadgodziny 100%",
					ShortName = "",
					Color = -1842205,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 7,
					BeginEventCode = 21,
					PredefinedCode = "N2",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Overtime
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 28,
					Code = "N3",
					Name = "Nadgodziny 3",
					ShortName = "",
					Color = -3618616,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 8,
					BeginEventCode = 22,
					PredefinedCode = "N3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Overtime
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 29,
					Code = "N4",
					Name = "Nadgodziny 4",
					ShortName = "",
					Color = -9605779,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 9,
					BeginEventCode = 23,
					PredefinedCode = "N4",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Overtime
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 30,
					Code = "N5",
					Name = "Nadgodziny 5",
					ShortName = "",
					Color = -5526613,
					PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
					BeginEventId = 10,
					BeginEventCode = 24,
					PredefinedCode = "N5",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Overtime
				});
			// The first of the Range types, which are absences not started by events; this one is
			// the only absence besides UB with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 14,
					Code = "NN",
					Name = "Nieobecność nieusprawiedliwiona",
					ShortName = "",
					Color = -16777216,
					PeriodType = TaAttendancePeriodType.Range, //w istnieniu dnia pracy
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "NN",
					ToWorkTime = false, 
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 15,
					Code = "NU",
					Name = "Nieobecność usprawiedliwiona",
					ShortName = "",
					Color = -1468806,
					PeriodType = TaAttendancePeriodType.Range, //w istnieniu dnia pracy
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "NU",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 16,
					Code = "DE",
					Name = "Delegacja",
					ShortName = "",
					Color = -12042869,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "DE",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			// Holiday is true on this and on most of the leave types below, while ToWorkTime
			// varies between them.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 17,
					Code = "ONC",
					Name = "Opieka nad członkiem rodziny",
					ShortName = "",
					Color = -3308225,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "ONC",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 18,
					Code = "KR",
					Name = "Krwiodastwo",
					ShortName = "",
					Color = -16777216,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "KR",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 19,
					Code = "UW",
					Name = "Urlop wypoczynkowy",
					ShortName = "",
					Color = -12799119,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UW",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 20,
					Code = "UWZ",
					Name = "Urlop na żądanie",
					ShortName = "",
					Color = -8355840,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UWZ",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 21,
					Code = "UM",
					Name = "Urlop macierzyński",
					ShortName = "",
					Color = -14634326,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UM",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 22,
					Code = "UT",
					Name = "Urlop tacierzyński",
					ShortName = "",
					Color = -10510688,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UT",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 23,
					Code = "UWY",
					Name = "Urlop wychowawczy",
					ShortName = "",
					Color = -13676721,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UWY",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			// Unpaid leave: Holiday true but ToWorkTime false, the reverse of the paid leave types
			// above it.
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 24,
					Code = "UB",
					Name = "Urlop bezpłatny",
					ShortName = "",
					Color = -16713062,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UB",
					ToWorkTime = false,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 25,
					Code = "UO",
					Name = "Urlop okolicznościowy",
					ShortName = "",
					Color = -6632142,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UO",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.Absence
				});
			_attendancetypes.Add(new TaAttendancePeriod
				{
					AttendanceTypeId = 33,
					Code = "CH",
					Name = "Zwolnienie chorobowe",
					ShortName = "",
					Color = -5103070,
					PeriodType = TaAttendancePeriodType.Range, //to jest okres bez daldefen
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
		/// Builds every input of the scenario in a fixed order: the range dates, the employee with
		/// an empty calendar, the one day definition and its overtime, then the attendance types,
		/// the events, and finally the empty absence and holiday lists. Each test calls it anew, so
		/// no object is shared between tests.
		/// </summary>
		private void SetupEmployee()
		{
			// A one-day range covering the shift that starts on the evening of the 16th.
			_fromDateTime = new DateTime(2015, 1, 16);
			_toDateTime = new DateTime(2015, 1, 17);
			// EmploymentDate and DismissDate are both DateTime.MinValue, and the calendar starts
			// with no days; the single day is added further down.
			_employee = new TaEmployee
			{
				EmployeeId = 5,
				EmployeeTaid = "006",
				LastName = "Nowak",
				FirstName = "Jan",
				Calendar =
					new TaCalendar
					{
						CalendarId = 0,
						CalendarName = "Kalendarz_001",
						CalendarYear = 2015,
						CalendarDays = new List<TaCalendarWorkDayDef>()
					},
				Groupid = 4,
				EmploymentDate = DateTime.MinValue,
				DismissDate = DateTime.MinValue
			};
			// Night shift definition for 2015-01-16. StartWork and EndWork use dates in 2000 one
			// day apart, so the 22:00 start and the 06:00 end are read as running across midnight.
			// The day window from DayDefBegin to DayDefEnd, 17:00 on the 16th to 10:00 on the
			// 17th, contains the 21:50:30 entry and the 09:57 exit, but not the 06:04:40 exit
			// earlier on the 16th.
			TaCalendarWorkDayDef cwdd = new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0),
				DayDefinitionId = 1630,
				Code = "Z3",
				Name = "Zmiana 22:00 - 06:00",
				ColorCode = -2448096,
				WorkDayType = TaWorkDayType.WorkDayFixed,
				WorkingTimeType = TaWorkingTimeType.Period,
				DayDefBegin = new DateTime(2015, 1, 16, 17, 0, 0),
				DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0),
				StartWork = new DateTime(2000, 1, 1, 22, 0, 0),
				EndWork = new DateTime(2000, 1, 2, 6, 0, 0),
				TimeForExit = 0,
				LaterExitTime = new DateTime(2000, 1, 1, 10, 0, 0),
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = new TimeSpan(8, 0, 0),
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 0,
				BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1, 17, 0, 0),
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
			// Overtime allowed after the shift. The interval is set to run from 06:00 to 10:00 on
			// 2015-01-16. Its attendance type repeats the N1 entry of the catalogue but leaves
			// BeginEventCode, IsBreak and AttendanceType at their defaults.
			cwdd.Overtimes.Add(
				new TaAttendanceInterval
				{
					AttType = TaIntervalType.AttendanceInterval,
					BeginInterval = new DateTime(2015, 1, 16, 6, 0, 0),
					EndInterval = new DateTime(2015, 1, 16, 10, 0, 0),
					AttendanceType = new TaAttendancePeriod
					{
						AttendanceTypeId = 26,
						Code = "N1",
						Name = "Nadgodziny 50%",
						ShortName = "",
						Color = -657931,
						PeriodType = TaAttendancePeriodType.At_WorkIntervalType,
						BeginEventId = 6,
						PredefinedCode = "N1",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false
					},
					Trim = false
				});
			// The day is added only after its overtime list is filled; the calendar holds this one
			// day.
			_employee.Calendar.CalendarDays.Add(cwdd);
			// Called here so that every test that runs SetupEmployee also gets a fresh attendance
			// type catalogue.
			setupAttendanceTypes();
			_events = new List<TaEvent>();
			// Exit at 06:04:40 on the 16th, before the day window opens at 17:00, so it falls
			// outside the shift being tested.
			_events.Add(
				new TaEvent
				{
					EventID = 299,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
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
					EventDate = new DateTime(2015, 1, 16, 6, 4, 40),
					IsDeleted = false,
					TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
				});
			// Entry at 21:50:30 with code 0, the begin code of PR, 9 minutes 30 seconds before the
			// 22:00 shift start.
			_events.Add(
				new TaEvent
				{
					EventID = 320,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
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
					EventDate = new DateTime(2015, 1, 16, 21, 50, 30),
					IsDeleted = false,
					TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
				});
			// Exit exactly at the 06:00 shift end, but flagged IsDeleted. The expected totals run
			// on to 09:57, which only adds up if this exit does not close the stay.
			_events.Add(
				new TaEvent
				{
					EventID = 322,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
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
					EventDate = new DateTime(2015, 1, 17, 6, 0, 0),
					IsDeleted = true,
					TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
				});
			// The final exit at 09:57 on the 17th, 3 minutes before the 10:00 DayDefEnd, and the
			// point where every asserted figure stops.
			_events.Add(
				new TaEvent
				{
					EventID = 692,
					AnEmployee = _employee,
					EventController =
						new TaControlPoint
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
					EventDate = new DateTime(2015, 1, 17, 9, 57, 0),
					IsDeleted = false,
					TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
				});
			// Both lists are empty but not null.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
		}

		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
		{
			SetupEmployee();
			SetupTest();
			// Each test rebuilds the inputs and runs the whole calculation on its own before
			// reading a single figure.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// 11:57 is the 8:00 shift from 22:00 to 06:00 plus the 3:57 from 06:00 to the 09:57
			// exit; the 9 minutes 30 seconds before 22:00 are not part of it.
			Assert.AreEqual(new TimeSpan(11, 57, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetTimePeriod();
			// From the 21:50:30 entry to the 09:57:00 exit is 12 h 6 min 30 s, and this figure is
			// expected to be 12:07.
			Assert.AreEqual(new TimeSpan(12, 7, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			// Only the scheduled 22:00 to 06:00 span is expected under PR, which gives 8:00; the
			// time after 06:00 is expected under N1 instead.
			Assert.AreEqual(new TimeSpan(8, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetNightTime();
			// The night window from NightTimeBegin 22:00 to NightTimeEnd 06:00 matches the shift
			// exactly, which gives 8:00.
			Assert.AreEqual(new TimeSpan(8, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetOvertimesSum();
			// Overtime runs from the 06:00 shift end to the 09:57 exit, which gives 3:57.
			Assert.AreEqual(new TimeSpan(3, 57, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			// The whole 3:57 of overtime is expected under N1, the type of the day's overtime
			// interval.
			Assert.AreEqual(new TimeSpan(3, 57, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			// No time is expected under N2, and the same holds for N3 to N5 in the next three
			// tests.
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetSunAndHolidays();
			// 2015-01-16 is a Friday and 2015-01-17 a Saturday, and the holiday list is empty, so
			// no Sunday or holiday time is expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetDelays();
			// The entry at 21:50:30 comes before the 22:00 start, so no delay is expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
		[Test()]
		public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan ts = CalculationEngine.WorkHistory().GetEarlierExits();
			// The last exit comes at 09:57, after the 06:00 shift end, so no early exit is
			// expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), ts);
		}
	}
}
