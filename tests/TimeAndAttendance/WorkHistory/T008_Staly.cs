/*
 * Builds one day of time-and-attendance input for a single employee and checks the calculated
 * results against fixed expected durations. SetupEmployee fills the fields with a calendar holding
 * one working day on 8 January 2013, the catalogue of attendance types, five badge events, and
 * empty absence and holiday lists. SetupTest then packs those fields into WorkPeriod, so it must
 * run after SetupEmployee. Each test repeats both steps, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one total from CalculationEngine.WorkHistory().
 */
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	using System;
	using System.Collections.Generic;
	using NUnit.Framework;

	/// <summary>
	/// NUnit fixture. Every test method rebuilds all input lists and objects from scratch, so no
	/// test reuses input data that another test built.
	/// </summary>
	[TestFixture]
	public class T008_Staly : TestBase
	{
		/// <summary>
		/// Employee
		/// </summary>
		private TaEmployee _employee;

		/// <summary>
		/// Czas poczatku ->start
		/// </summary>
		private DateTime _fromDateTime;

		/// <summary>
		/// Czas konca ->start
		/// </summary>
		private DateTime _toDateTime;

		/// <summary>
		/// List of holidays
		/// </summary>
		private List<TaHoliday> _holidays;

		/// <summary>
		/// List of employee real workingtime
		/// </summary>
		private List<TaEvent> _events;

		/// <summary>
		/// List of employee additionals
		/// </summary>
		private List<TaAbsence> _absences;

		/// <summary>
		/// List of predefined attendance types
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// WorkPeriod
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }

		/// <summary>
		/// 	!NUnit wymaga publicznego konstruktora
		/// </summary>
		public T008_Staly()
		{
		}

		/// <summary>
		/// Method SetupTest
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
				WorkPeriod = null;
			// The calculation window is widened by one day on each side of the requested range.
			// With both fields at 2013-01-08 00:00, it runs from 2013-01-07 00:00 to 2013-01-09
			// 00:00, so the two events on 7 January fall inside it as well.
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
		/// Method InitializaData
		/// </summary>
		public void InitializaData()
		{
			// SetupEmployee has to come first because SetupTest only reads the fields it sets. On
			// a fresh instance _fromDateTime is DateTime.MinValue, and AddDays(-1) on that value
			// throws ArgumentOutOfRangeException.
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Method setupAttendanceTypes
		/// </summary>
		private void setupAttendanceTypes()
		{
			// Catalogue of attendance types the engine can assign, 33 entries in all. Begin/end
			// types carry the event type id and code that open them, while single types use -1 for
			// both. Ids do not follow list order, so a list index is not an id.
			_attendancetypes = new List<TaAttendancePeriod>();
			// PR counts toward work time and is tied to event type 1 with code 0. That is the same
			// pair every entry event below carries.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 1,
				Code = "PR",
				Name = "Praca",
				ShortName = "",
				Color = -4207141,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 1,
				BeginEventCode = 0,
				PredefinedCode = "PR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			// PP is tied to event type 2 with code 16, the pair on every exit event below, and it
			// has ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 2,
				Code = "PP",
				Name = "Poza pracą",
				ShortName = "",
				Color = -1286,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 2,
				BeginEventCode = 16,
				PredefinedCode = "PP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 3,
				Code = "WS",
				Name = "Wyjście służbowe",
				ShortName = "",
				Color = -4565549,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 3,
				BeginEventCode = 17,
				PredefinedCode = "WS",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			// SN and PO, the next entry, are both flagged IsBreak but differ in ToWorkTime: SN
			// counts toward work time and PO does not.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 4,
				Code = "SN",
				Name = "Śniadanie",
				ShortName = "",
				Color = -10496,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 4,
				BeginEventCode = 18,
				PredefinedCode = "SN",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 5,
				Code = "PO",
				Name = "Przerwa obiadowa",
				ShortName = "",
				Color = -2448096,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 5,
				BeginEventCode = 19,
				PredefinedCode = "PO",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 6,
				Code = "ZP",
				Name = "Zwolnienie się pracownika",
				ShortName = "",
				Color = -38476,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 11,
				BeginEventCode = 25,
				PredefinedCode = "ZP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 7,
				Code = "DYZ",
				Name = "Dyżur",
				ShortName = "",
				Color = -6987,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 12,
				BeginEventCode = 26,
				PredefinedCode = "DYZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 8,
				Code = "WSZ",
				Name = "Wyjście służbowe z automatycznym zamknięciem",
				ShortName = "",
				Color = -2252579,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 18,
				BeginEventCode = 150,
				PredefinedCode = "WSZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 9,
				Code = "US1",
				Name = "Użytkownika1",
				ShortName = "",
				Color = -11861886,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 13,
				BeginEventCode = 101,
				PredefinedCode = "US1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			// US2 is flagged IsBreak and keeps ToWorkTime true, the same combination as SN.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 10,
				Code = "US2",
				Name = "Przerwa na karmienie",
				ShortName = "",
				Color = -989556,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 14,
				BeginEventCode = 102,
				PredefinedCode = "US2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 11,
				Code = "US3",
				Name = "Użytkownika3",
				ShortName = "",
				Color = -3851,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 15,
				BeginEventCode = 103,
				PredefinedCode = "US3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 12,
				Code = "US4",
				Name = "Użytkownika4",
				ShortName = "",
				Color = -1015680,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 16,
				BeginEventCode = 104,
				PredefinedCode = "US4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 13,
				Code = "US5",
				Name = "Przerwa ",
				ShortName = "",
				Color = -329006,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 17,
				BeginEventCode = 105,
				PredefinedCode = "US5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			// Ids jump to 31 and 32 here, then go back to 26–30 for the overtime types below.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 31,
				Code = "PNP",
				Name = "Przerwa na papierosa",
				ShortName = "",
				Color = -5658199,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 22,
				BeginEventCode = 36,
				PredefinedCode = "PNP",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 32,
				Code = "P15",
				Name = "Przerwa do 15 min",
				ShortName = "",
				Color = -4684277,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 23,
				BeginEventCode = 37,
				PredefinedCode = "P15",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.WORKTIME
			});
			// First of five OVERTIMES types, N1 to N5. N1's id 26 and BeginEventId 6 are the
			// values used on the overtime interval of the calendar day. The N1 test expects 3:20
			// under this code, while N2–N5 stay at zero.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 26,
				Code = "N1",
				Name = "Nadgodziny 50%",
				ShortName = "",
				Color = -657931,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 6,
				BeginEventCode = 20,
				PredefinedCode = "N1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIMES
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 27,
				Code = "N2",
				Name = "Nadgodziny 100%",
				ShortName = "",
				Color = -1842205,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 7,
				BeginEventCode = 21,
				PredefinedCode = "N2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIMES
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 28,
				Code = "N3",
				Name = "Nadgodziny 3",
				ShortName = "",
				Color = -3618616,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 8,
				BeginEventCode = 22,
				PredefinedCode = "N3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIMES
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 29,
				Code = "N4",
				Name = "Nadgodziny 4",
				ShortName = "",
				Color = -9605779,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 9,
				BeginEventCode = 23,
				PredefinedCode = "N4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIMES
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 30,
				Code = "N5",
				Name = "Nadgodziny 5",
				ShortName = "",
				Color = -5526613,
				PeriodType = TaAttendancePeriodType.BeginEnd,
				BeginEventId = 10,
				BeginEventCode = 24,
				PredefinedCode = "N5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIMES
			});
			// Single-period ABSENCE types start here. They have no opening event, so BeginEventId
			// and BeginEventCode are -1. This scenario uses none of them, because _absences stays
			// empty.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 14,
				Code = "NN",
				Name = "Nieobecność nieusprawiedliwiona",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NN",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 15,
				Code = "NU",
				Name = "Nieobecność usprawiedliwiona",
				ShortName = "",
				Color = -1468806,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NU",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 16,
				Code = "DE",
				Name = "Delegacja",
				ShortName = "",
				Color = -12042869,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "DE",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 17,
				Code = "ONC",
				Name = "Opieka nad członkiem rodziny",
				ShortName = "",
				Color = -3308225,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "ONC",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 18,
				Code = "KR",
				Name = "Krwiodastwo",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "KR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 19,
				Code = "UW",
				Name = "Urlop wypoczynkowy",
				ShortName = "",
				Color = -12799119,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UW",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 20,
				Code = "UWZ",
				Name = "Urlop na żądanie",
				ShortName = "",
				Color = -8355840,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UWZ",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 21,
				Code = "UM",
				Name = "Urlop macierzyński",
				ShortName = "",
				Color = -14634326,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UM",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 22,
				Code = "UT",
				Name = "Urlop tacierzyński",
				ShortName = "",
				Color = -10510688,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UT",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 23,
				Code = "UWY",
				Name = "Urlop wychowawczy",
				ShortName = "",
				Color = -13676721,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UWY",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			// UB is the only one of the eight ABSENCE types with Holiday true that has ToWorkTime
			// false.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 24,
				Code = "UB",
				Name = "Urlop bezpłatny",
				ShortName = "",
				Color = -16713062,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UB",
				ToWorkTime = false,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 25,
				Code = "UO",
				Name = "Urlop okolicznościowy",
				ShortName = "",
				Color = -6632142,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UO",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			// CH, id 33, is the last of the 33 types and has Holiday false.
			_attendancetypes.Add(new TaAttendancePeriod {
				AttendanceTypeId = 33,
				Code = "CH",
				Name = "Zwolnienie chorobowe",
				ShortName = "",
				Color = -5103070,
				PeriodType = TaAttendancePeriodType.Single,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "CH",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			
		}

		/// <summary>
		/// Method SetupEmployee
		/// </summary>
		private void SetupEmployee()
		{
			// Both ends are the same midnight, so the requested range is the single day 8 January
			// 2013. SetupTest widens it by a day on each side.
			_fromDateTime = new DateTime(2013, 1, 8, 0, 0, 0);
			_toDateTime = new DateTime(2013, 1, 8, 0, 0, 0);
			
			// The calendar's day list starts empty and gets exactly one day below. 8 January is
			// therefore the only date with a day definition, while 7 and 9 January, though inside
			// the widened window, have none.
			_employee = new TaEmployee {
				EmployeeId = 1,
				EmployeeTaid = "003",
				LastName = "Kowalski",
				FirstName = "Jan",
				Calendar = new TaCalendar {CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2013, CalendarDays = new List<TaCalendarWorkDayDef>()},
				Groupid = 2,
				EmploymentDate = DateTime.MinValue,
				DismissDate = DateTime.MinValue				
			};
			// Day definition for 8 January. The day spans 5:00 to 17:00 through DayDefBegin and
			// DayDefEnd, and planned work runs from 7:00 to 15:00 with an 8-hour norm. StartWork,
			// EndWork and the night bounds all carry the date 2000-01-01, so only their time of
			// day differs. Rounding is switched off because both *PrecisionEnabled flags are
			// false, even though the precision values are set to 30.
			var cal1 = new TaCalendarWorkDayDef {
				WorkDayDate = new DateTime(2013, 1, 8, 0, 0, 0),
				DayDefinitionId = 2262,
				Code = "DR7",
				Name = "Dzień roboczy 7-15",
				ColorCode = -12490271,
				WorkDayType = TaWorkDayType.DzienRoboczy,
				WorkingTimeType = TaWorkingTimeType.w1zmianowy,
				DayDefBegin = new DateTime(2013, 1, 8, 5, 0, 0),
				DayDefEnd = new DateTime(2013, 1, 8, 17, 0, 0),
				StartWork = new DateTime(2000, 1, 1, 7, 0, 0),
				EndWork = new DateTime(2000, 1, 1, 15, 0, 0),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = new TimeSpan(8, 0, 0),
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 0,
				BegFirstShiftDate = new DateTime(2013, 1, 8, 0, 0, 0),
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
			
			// Overtime interval 11:00–15:00 on the same day, tagged N1 with id 26. It splits the
			// 7:01–14:20 presence in two: 7:01–11:00 = 3:59 is expected as PR and 11:00–14:20 =
			// 3:20 as N1, adding up to 7:19.
			cal1.Overtimes.Add(new TaAttendanceInterval {
				AttType = TaIntervalType.Interwal,
				BeginInterval = new DateTime(2013, 1, 8, 11, 0, 0),
				EndInterval = new DateTime(2013, 1, 8, 15, 0, 0),
				AttendanceType = new TaAttendancePeriod {
					AttendanceTypeId = 26,
					Code = "N1",
					Name = "Nadgodziny 1",
					ShortName = "",
					Color = -984833,
					PeriodType = TaAttendancePeriodType.BeginEnd,
					BeginEventId = 6,
					PredefinedCode = "N1",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false
				},
				Trim = false
			});
			
			_employee.Calendar.CalendarDays.Add(cal1);
			
			// Fills _attendancetypes. It has to run before SetupTest, which reads the field into
			// WorkPeriod.
			setupAttendanceTypes();

			// Five raw badge events, not in time order: the last one added is the 7:01 entry,
			// which comes before the 14:20 exit added ahead of it.
			_events = new List<TaEvent>();
			
			// Entry/exit pair on 7 January, 6:52:50 to 15:07:00, about 8 h 14 min. That day has no
			// calendar definition, and the expected 7:19 totals include nothing of this span.
			_events.Add(new TaEvent {
				EventID = 1,
				AnEmployee = _employee,
				EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
				EventDate = new DateTime(2013, 1, 7, 6, 52, 50),
				IsDeleted = false,
				TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
			});
			
			
			_events.Add(new TaEvent {
				EventID = 2,
				AnEmployee = _employee,
				EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
				EventDate = new DateTime(2013, 1, 7, 15, 7, 0),
				IsDeleted = false,
				TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
			});
			
			
			// Deleted entry at 6:52:10 on 8 January. The expected PR time of 3:59 is measured from
			// 7:01, not 6:52, so the tests expect this IsDeleted event to be ignored.
			_events.Add(new TaEvent {
				EventID = 3,
				AnEmployee = _employee,
				EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "3", Address = 3, Name = "Wejście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
				EventDate = new DateTime(2013, 1, 8, 6, 52, 10),
				IsDeleted = true,
				TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
			});
			
			
			// Exit at 14:20:40, about 39 minutes before EndWork 15:00. The 40 seconds do not
			// appear in any expected value, since all of them are whole minutes.
			_events.Add(new TaEvent {
				EventID = 4,
				AnEmployee = _employee,
				EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "4", Address = 4, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
				EventDate = new DateTime(2013, 1, 8, 14, 20, 40),
				IsDeleted = false,
				TaType = new TaEventType {EventTypeId = 2, EventCode = 16, EventName = "Wyjście"}
			});
			
			
			// The entry that opens work on 8 January at 7:01. It comes from a different control
			// point (address 1) than the other entries but has the same event type 1 with code 0.
			_events.Add(new TaEvent {
				EventID = 5,
				AnEmployee = _employee,
				EventController = new TaControlPoint {ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Terminal DALDEFEN Wejściowy", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0},
				EventDate = new DateTime(2013, 1, 8, 7, 1, 0),
				IsDeleted = false,
				TaType = new TaEventType {EventTypeId = 1, EventCode = 0, EventName = "Wejście"}
			});
			

			
			
			// No absences, so no ABSENCE type has a period to fill in this scenario.
			_absences = new List<TaAbsence>();
			

			// No public holidays, and 8 January 2013 is a Tuesday, so nothing in the window counts
			// as a Sunday or holiday on the working day.
			_holidays = new List<TaHoliday>();
			
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsWorkTimeOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsWorkTimeOK()
		{
			// Same four steps as every test below: build the fields, wrap them in WorkPeriod, run
			// the calculation, then read one figure.
			SetupEmployee();
			SetupTest();
			// Runs the engine over the three-day window. The WorkHistory() query on the next line
			// reads the results this call produced.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// 7:19 = 7:01 to 14:20 on 8 January. The deleted 6:52 entry and the 7 January pair add
			// nothing.
			Assert.AreEqual(new TimeSpan(7, 19, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsTotalTimeOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetTimePeriod();
			// PR and N1 both have ToWorkTime true, and the test expects the total time to equal
			// the calculated work time of 7:19.
			Assert.AreEqual(new TimeSpan(7, 19, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsWorkTimeAttendanceOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			// PR share only: from 7:01 to the start of the N1 interval at 11:00 = 3:59.
			Assert.AreEqual(new TimeSpan(3, 59, 0), res);
		}
		
		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsNightTimeOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetNightTime();
			// The night window 22:00–6:00 wraps past midnight and does not overlap 7:01–14:20, so
			// zero is expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsOvertimeOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetOvertimesSum();
			// Sum over all overtime types. Only N1 has time, so the result equals the N1 figure of
			// 3:20.
			Assert.AreEqual(new TimeSpan(3, 20, 0), res);
		}
		
		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsOvertimeN1OK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			// From 11:00 to the 14:20 exit = 3:20. The interval's planned end at 15:00 is never
			// reached.
			Assert.AreEqual(new TimeSpan(3, 20, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsOvertimeN2OK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			// Only an N1 interval is defined on the calendar day, so N2 has no time.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsOvertimeN3OK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			// No N3 interval is defined, so zero is expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsOvertimeN4OK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			// No N4 interval is defined, so zero is expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsOvertimeN5OK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			// No N5 interval is defined, so zero is expected.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}
		
		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsSunAndholidayOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetSunAndHolidays();
			// Zero expected: the working day is a Tuesday and _holidays is empty.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsDelaysOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetDelays();
			// The entry at 7:01 is one minute after StartWork 7:00. With BeginWorkMargin set to 5,
			// the test expects no delay.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}

		/// <summary>
		/// Method BrandenMckay2013_01_08_2013_01_08IsEarlierExitsOK
		/// </summary>
		[Test]
		public void BrandenMckay2013_01_08_2013_01_08IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan res = CalculationEngine.WorkHistory().GetEarlierExits();
			// The exit at 14:20:40 comes before EndWork 15:00, but the test expects no
			// earlier-exit time for this setup.
			Assert.AreEqual(new TimeSpan(0, 0, 0), res);
		}
		
	}
; // end of class T008_Staly
} // end of namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
