/*
 * Builds one night-shift scenario for the time-and-attendance calculation and checks the totals it
 * produces. SetupEmployee fills the private fields with an employee whose calendar holds a single
 * 22:00–07:00 work day, a catalogue of attendance types from setupAttendanceTypes, four clock
 * events, and empty absence and holiday lists. SetupTest then wraps those fields into the
 * WorkPeriod property. Each test runs those two steps in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one figure back through
 * CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// Each test method rebuilds its own input by calling the two setup methods itself instead of
	/// using a setup attribute. Because SetupEmployee reassigns all seven scenario fields, no test
	/// depends on field values left behind by another.
	/// </summary>
	[TestFixture]
	public class T049_Staly : TestBase
	{
		/// <summary>
		/// Input handed to the calculation. SetupTest replaces it with a new instance on every
		/// call, so a test must run SetupTest before passing it on.
		/// </summary>
		public TaWorkPeriod     WorkPeriod { get; set; }

		/// <summary>
		/// Scenario inputs are written by SetupEmployee and setupAttendanceTypes, and are read only
		/// by SetupTest.
		/// </summary>
		private TaEmployee     _employee;
		/// <summary>
		/// Midnight that starts the calendar day under test. SetupTest moves the period start one
		/// day earlier than this.
		/// </summary>
		private DateTime       _fromDateTime;
		/// <summary>
		/// Midnight that ends the calendar day under test. SetupTest moves the period end one day
		/// later, which keeps the 07:33 exit on the following morning inside the period.
		/// </summary>
		private DateTime       _toDateTime;
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Clock events for the employee, including one that is marked deleted.
		/// </summary>
		private List<TaEvent> _events;
		private List<TaAbsence> _absences;
		/// <summary>
		/// Catalogue of attendance types that the tests look up by Code, for example "PR" and "N1".
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		public T049_Staly()
		{

		}

		/// <summary>
		/// Builds WorkPeriod from whatever the fields hold at call time, so SetupEmployee has to
		/// run first. If it ran first on a fresh instance, it would wrap null lists and default
		/// DateTime values.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}

			// The period runs from midnight one day before _fromDateTime to midnight one day after
			// _toDateTime, a three-day span. That span contains all four events: the 06:04 exit,
			// the 21:50 entry, and both exits on the next morning.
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
		/// Runs the two setup steps in the order that SetupTest depends on.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Builds a fresh catalogue on each call. Work-time types (ATTENDANCE_WORKTIME) carry a
		/// positive BeginEventId and BeginEventCode. Leave-time types carry -1 in both. The list is
		/// not in id order: ids 31 and 32 come before 26–30, and 33 comes last.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();

			// PR matches the entry event below: its BeginEventId 1 and BeginEventCode 0 equal that
			// event's EventTypeId and EventCode. The work-time test reads the PR total through
			// this Code.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId =1,
				Code = "PR",
				Name = "Praca",
				ShortName = "",
				Color = -4207141,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 1,
				BeginEventCode = 0,
				PredefinedCode = "PR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			// PP's BeginEventId 2 and BeginEventCode 16 equal the EventTypeId and EventCode of
			// every exit event below. Unlike PR, it has ToWorkTime set to false.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =2,
				Code = "PP",
				Name = "Poza pracą",
				ShortName = "",
				Color = -1286,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 2,
				BeginEventCode = 16,
				PredefinedCode = "PP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =3,
				Code = "WS",
				Name = "Wyjście służbowe",
				ShortName = "",
				Color = -4565549,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 3,
				BeginEventCode = 17,
				PredefinedCode = "WS",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			// SN is marked as a break (IsBreak true) but keeps ToWorkTime true. The 15-minute
			// break on the calendar day uses this type.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =4,
				Code = "SN",
				Name = "Śniadanie",
				ShortName = "",
				Color = -10496,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 4,
				BeginEventCode = 18,
				PredefinedCode = "SN",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			// PO is a break with ToWorkTime false. The one-hour break on the calendar day uses
			// this type, and that hour is part of the gap between the 9:43 total and the 8:33 work
			// time asserted below.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =5,
				Code = "PO",
				Name = "Przerwa obiadowa",
				ShortName = "",
				Color = -2448096,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 5,
				BeginEventCode = 19,
				PredefinedCode = "PO",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =6,
				Code = "ZP",
				Name = "Zwolnienie się pracownika",
				ShortName = "",
				Color = -38476,
				PeriodType =TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =11,
				BeginEventCode = 25,
				PredefinedCode = "ZP",
				ToWorkTime =false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =7,
				Code = "DYZ",
				Name = "Dyżur",
				ShortName = "",
				Color = -6987,
				PeriodType =TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =12,
				BeginEventCode = 26,
				PredefinedCode = "DYZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 8,
				Code = "WSZ",
				Name = "Wyjście służbowe z automatycznym zamknięciem",
				ShortName = "",
				Color = -2252579,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 18,
				BeginEventCode = 150,
				PredefinedCode = "WSZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType =AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =9,
				Code = "US1",
				Name = "Użytkownika1",
				ShortName = "",
				Color = -11861886,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 13,
				BeginEventCode = 101,
				PredefinedCode = "US1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK,
			});

			// Among the user types US1–US5, only US2 has IsBreak set to true.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =10,
				Code = "US2",
				Name = "Przerwa na karmienie",
				ShortName = "",
				Color = -989556,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =14,
				BeginEventCode = 102,
				PredefinedCode = "US2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =11,
				Code = "US3",
				Name = "Użytkownika3",
				ShortName = "",
				Color = -3851,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =15,
				BeginEventCode = 103,
				PredefinedCode = "US3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =12,
				Code = "US4",
				Name = "Użytkownika4",
				ShortName = "",
				Color = -1015680,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =16,
				BeginEventCode = 104,
				PredefinedCode = "US4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =13,
				Code = "US5",
				Name = "Przerwa ",
				ShortName = "",
				Color = -329006,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =17,
				BeginEventCode = 105,
				PredefinedCode = "US5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			// Ids 31 and 32 are added here, between id 13 and id 26.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =31,
				Code = "PNP",
				Name = "Przerwa na papierosa",
				ShortName = "",
				Color =-5658199,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =22,
				BeginEventCode = 36,
				PredefinedCode = "PNP",
				ToWorkTime =true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =32,
				Code = "P15",
				Name = "Przerwa do 15 min",
				ShortName = "",
				Color = -4684277,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =23,
				BeginEventCode = 37,
				PredefinedCode = "P15",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_WORK
			});

			// N1 is the type under which the tests expect all 0:33 of overtime. The overtime
			// interval on the calendar day also names this type.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =26,
				Code = "N1",
				Name = "Nadgodziny 50%",
				ShortName = "",
				Color = -657931,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =6,
				BeginEventCode = 20,
				PredefinedCode = "N1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_OVERTIME_50
			});

			// N2 through N5 all carry ABS_TYPE_OVERTIME_50, the same as N1, yet the tests expect
			// zero under each of them.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 27,
				Code = "N2",
				Name = "Nadgodziny 100%",
				ShortName = "",
				Color = -1842205,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId = 7,
				BeginEventCode = 21,
				PredefinedCode = "N2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_OVERTIME_50
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =28,
				Code = "N3",
				Name = "Nadgodziny 3",
				ShortName = "",
				Color = -3618616,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =8,
				BeginEventCode = 22,
				PredefinedCode = "N3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_OVERTIME_50
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =29,
				Code = "N4",
				Name = "Nadgodziny 4",
				ShortName = "",
				Color = -9605779,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =9,
				BeginEventCode = 23,
				PredefinedCode = "N4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_OVERTIME_50
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =30,
				Code = "N5",
				Name = "Nadgodziny 5",
				ShortName = "",
				Color = -5526613,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
				BeginEventId =10,
				BeginEventCode = 24,
				PredefinedCode = "N5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_OVERTIME_50
			});

			// Leave-time types start here. Each has -1 as BeginEventId and BeginEventCode, so none
			// matches any clock event in this scenario.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =14,
				Code = "NN",
				Name = "Nieobecność nieusprawiedliwiona",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NN",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =15,
				Code = "NU",
				Name = "Nieobecność usprawiedliwiona",
				ShortName = "",
				Color =-1468806,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "NU",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType =AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =16,
				Code = "DE",
				Name = "Delegacja",
				ShortName = "",
				Color = -12042869,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "DE",
				ToWorkTime =true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			// ONC is the first type in the list with Holiday set to true.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =17,
				Code = "ONC",
				Name = "Opieka nad członkiem rodziny",
				ShortName = "",
				Color = -3308225,
				PeriodType =TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "ONC",
				ToWorkTime =true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =18,
				Code = "KR",
				Name = "Krwiodastwo",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "KR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =19,
				Code = "UW",
				Name = "Urlop wypoczynkowy",
				ShortName = "",
				Color = -12799119,
				PeriodType =TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UW",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =20,
				Code = "UWZ",
				Name = "Urlop na żądanie",
				ShortName = "",
				Color = -8355840,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UWZ",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =21,
				Code = "UM",
				Name = "Urlop macierzyński",
				ShortName = "",
				Color = -14634326,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UM",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =22,
				Code = "UT",
				Name = "Urlop tacierzyński",
				ShortName = "",
				Color = -10510688,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UT",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =23,
				Code = "UWY",
				Name = "Urlop wychowawczy",
				ShortName = "",
				Color = -13676721,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UWY",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			// UB is the only leave-time type that combines Holiday true with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =24,
				Code = "UB",
				Name = "Urlop bezpłatny",
				ShortName = "",
				Color = -16713062,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UB",
				ToWorkTime = false,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =25,
				Code = "UO",
				Name = "Urlop okolicznościowy",
				ShortName = "",
				Color = -6632142,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "UO",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});
			// CH, id 33, is the last entry. It is leave time with Holiday set to false.
			_attendancetypes.Add(new TaAttendancePeriod
			{AttendanceTypeId =33,
				Code = "CH",
				Name = "Zwolnienie chorobowe",
				ShortName = "",
				Color = -5103070,
				PeriodType = TaAttendancePeriodType.ATTENDANCE_LEAVETIME,
				BeginEventId =-1,
				BeginEventCode = -1,
				PredefinedCode = "CH",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABS_TYPE_NOABS
			});
		}

		/// <summary>
		/// Assigns all seven scenario fields, so a second call fully replaces an earlier scenario.
		/// It calls setupAttendanceTypes as well, so it must run before SetupTest.
		/// </summary>
		private void SetupEmployee()
		{
			// The calendar day under test and the midnight that ends it. The shift itself runs
			// past that midnight into the next morning.
			_fromDateTime = new DateTime(2015, 1, 16, 0, 0, 0);
			_toDateTime = new DateTime(2015, 1, 17, 0, 0, 0);



			// The calendar starts with an empty CalendarDays list, and day1 becomes its only entry
			// below.
			_employee = new TaEmployee()
			{
				EmployeeId = 5,
				EmployeeTaid = "006",
				LastName = "Nowak",
				FirstName = "Jan",
				Calendar = new TaCalendar() { CalendarId = 0, CalendarName = "Kalendarz_001", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>() },
				Groupid = 4,
				EmploymentDate = DateTime.MinValue,
				DismissDate = DateTime.MinValue
			};

			TaCalendarWorkDayDef day1;
			// A single night shift. Scheduled work runs from 22:00 to 07:00 the next morning, 9 h,
			// which equals WorkHoursNorm. The day window runs from 19:00 to 10:00 the next
			// morning, and the night window is 22:00–06:00. Both PrecisionEnabled flags are false.
			day1 = new TaCalendarWorkDayDef
			{
				WorkDayDate = new DateTime(2015, 1, 16, 0, 0, 0),
				DayDefinitionId = 1630,
				Code = "Z3",
				Name = "Zmiana 22:00 - 06:30",
				ColorCode = -2448096,
				WorkDayType = TaWorkDayType.TA_WORKDAY,
				WorkingTimeType = TaWorkingTimeType.TIME_WORKDAY,
				DayDefBegin = new DateTime(2015, 1, 16, 19, 0, 0),
				DayDefEnd = new DateTime(2015, 1, 17, 10, 0, 0),
				StartWork = new DateTime(2015, 1, 16, 22, 0, 0),
				EndWork = new DateTime(2015, 1, 17, 7, 0, 0),
				TimeForExit = 0,
				LaterExitTime = new DateTime(2000, 1, 1, 10, 0, 0),
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 1,
				WorkHoursNorm = new TimeSpan(9, 00, 0),
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 0,
				BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1, 19, 0, 0),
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

			// This overtime interval starts and ends at the same instant, so it covers no time by
			// itself and only names N1. The expected 0:33 of overtime corresponds to 07:00–07:33,
			// after the scheduled end.
			day1.Overtimes.Add	(	new TaAttendanceInterval()
			{
				AttType = TaIntervalType.Overtime,
				BeginInterval = new DateTime(2015, 1, 16, 8, 0, 0),
				EndInterval = new DateTime(2015, 1, 16, 8, 0, 0),
				AttendanceType = new TaAttendancePeriod()
				{
					AttendanceTypeId = 26,
					Code = "N1",
					Name = "Nadgodziny 50%",
					ShortName = "",
					Color = -657931,
					PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
					BeginEventId = 6,                      //event type
					PredefinedCode = "N1",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false
				},
				Trim=false
			} );

			// A 15-minute SN break at the start of the shift. PR's expected 7:45 equals the 9
			// scheduled hours minus this 0:15 and minus the PO hour.
			day1.Breaks.Add(new TaAttendanceInterval()
			{
				AttType = TaIntervalType.Break,
				BeginInterval = new DateTime(2015, 1, 16, 22, 0, 0),
				EndInterval = new DateTime(2015, 1, 16, 22, 15, 0),
				AttendanceType = new TaAttendancePeriod()
				{
					AttendanceTypeId = 4,
					Code = "SN",
					Name = "Śniadanie",
					ShortName = "",
					Color = -10496,
					PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
					BeginEventId = 4,                      //event type
					PredefinedCode = "SN",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false
				},
				Trim = false
			});

			// A one-hour PO break whose type has ToWorkTime false. The expected 8:33 of work
			// equals the 9:33 from 22:00 to 07:33 minus this hour.
			day1.Breaks.Add(new TaAttendanceInterval()
			{
				AttType = TaIntervalType.Break,
				BeginInterval = new DateTime(2015, 1, 16, 2, 0, 0),
				EndInterval = new DateTime(2015, 1, 16, 3, 0, 0),
				AttendanceType = new TaAttendancePeriod()
				{
					AttendanceTypeId = 5,
					Code = "PO",
					Name = "Przerwa obiadowa",
					ShortName = "",
					Color = -2448096,
					PeriodType = TaAttendancePeriodType.ATTENDANCE_WORKTIME,
					BeginEventId = 5,                      //event type
					PredefinedCode = "PO",
					ToWorkTime = false,
					Holiday = false,
					ToLeaveAllowance = false
				},
				Trim = false
			});
			// Registers day1, with its overtime and break lists already filled, as the only work
			// day in the calendar.
			_employee.Calendar.CalendarDays.Add(day1);

			// Fills _attendancetypes here, so the catalogue is ready before SetupTest reads it.
			setupAttendanceTypes();

			// Four clock events in time order: an exit at 06:04 before the shift, the entry at
			// 21:50, a deleted exit at 06:00 the next morning, and the exit at 07:33. Every event
			// refers to the same _employee instance.
			_events = new List<TaEvent>();
			// This exit comes hours before the entry. The 9:43 total asserted below starts at the
			// 21:50 entry, so this event contributes nothing to it.
			_events.Add(new TaEvent()
			{
				EventID = 299,
				AnEmployee = _employee,
				EventController = new TaControlPoint
				{
					ControlPointId = 0, //turnstileId
					ControlPointTaid = "2", //point Taid
					Address = 2, //reader
					Name = "Wyjście Biuro",
					IsActive = false,
					AttypeId = 0,
					IpAddress = "",
					IpPort = 0
				},
				EventDate = new DateTime(2015, 1, 16, 6, 4, 40),
				IsDeleted = false,
				TaType = new TaEventType
				{
					EventTypeId = 2,
					EventCode = 16,
					EventName = "Wyjście"
				}
			});

			// The entry is 10 minutes before the 22:00 StartWork, so no delay is expected. Those
			// 10 minutes still count toward the total: 0:10 + PR 7:45 + SN 0:15 + PO 1:00 + N1
			// 0:33 = 9:43.
			_events.Add(new TaEvent()
			{
				EventID = 320,
				AnEmployee = _employee,
				EventController = new TaControlPoint
				{
					ControlPointId = 0, //turnstileId
					ControlPointTaid = "1", //point Taid
					Address = 1, //reader
					Name = "Wejście Biuro",
					IsActive = false,
					AttypeId = 0,
					IpAddress = "",
					IpPort = 0
				},
				EventDate = new DateTime(2015, 1, 16, 21, 50, 30),
				IsDeleted = false,
				TaType = new TaEventType
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});

			// This exit is marked IsDeleted. Zero earlier exits and 0:33 of overtime are only
			// consistent with skipping it and ending the shift at the 07:33 exit instead.
			_events.Add(new TaEvent()
			{
				EventID = 322,
				AnEmployee = _employee,
				EventController = new TaControlPoint
				{
					ControlPointId = 0, //turnstileId
					ControlPointTaid = "2", //point Taid
					Address = 2, //reader
					Name = "Wyjście Biuro",
					IsActive = false,
					AttypeId = 0,
					IpAddress = "",
					IpPort = 0
				},
				EventDate = new DateTime(2015, 1, 17, 6, 0, 0),
				IsDeleted = true,
				TaType = new TaEventType
				{
					EventTypeId = 2,
					EventCode = 16,
					EventName = "Wyjście"
				}
			});

			// The closing exit, 33 minutes after the 07:00 EndWork.
			_events.Add(new TaEvent()
			{
				EventID = 694,
				AnEmployee = _employee,
				EventController = new TaControlPoint
				{
					ControlPointId = 0, //turnstileId
					ControlPointTaid = "2", //point Taid
					Address = 2, //reader
					Name = "Wyjście Biuro",
					IsActive = false,
					AttypeId = 0,
					IpAddress = "",
					IpPort = 0
				},
				EventDate = new DateTime(2015, 1, 17, 7, 33, 00),
				IsDeleted = false,
				TaType = new TaEventType
				{
					EventTypeId = 2,
					EventCode = 16,
					EventName = "Wyjście"
				}
			});

			// Absences and holidays are empty lists, not null, so the period has no leave and no
			// public holidays.
			_absences = new List<TaAbsence>();

			_holidays = new List<TaHoliday>();
		}


		/// <summary>
		/// Expects 8:33 of calculated work time, which is PR 7:45 + SN 0:15 + N1 0:33. The PO hour
		/// and the 10 minutes before 22:00 are excluded.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsWorkTimeOK()
		{
			// Rebuild the fields first and then WorkPeriod from them. Reversing the order would
			// wrap the previous values.
			SetupEmployee();
			SetupTest();

			// Runs the calculation once. The result getters below are read only after this call.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalCalcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// total Time in Work
			Assert.AreEqual(new TimeSpan(8, 33, 0), totalCalcTime);
		}


		/// <summary>
		/// Expects 9:43, which matches the span from 21:50 to 07:33 when the entry's 30 seconds are
		/// left out.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalCalcTime = CalculationEngine.WorkHistory().GetTimePeriod();

			Assert.AreEqual(new TimeSpan(9, 43, 0), totalCalcTime);
		}

		/// <summary>
		/// Expects 7:45 under PR: 22:00–07:00 (9 h) minus the 1 h PO break and the 0:15 SN break.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(7, 45, 0), totalCalcTime);
		}

		/// <summary>
		/// Expects 7:00 of night time: the 22:00–06:00 night window (8 h) minus the 1 h PO break.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalNightCalcTime = CalculationEngine.WorkHistory().GetNightTime();

			Assert.AreEqual(new TimeSpan(7, 0, 0), totalNightCalcTime);
		}

		/// <summary>
		/// Expects 0:33 of overtime in total, matching 07:00 to the 07:33 exit.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalOvertimeCalcTime = CalculationEngine.WorkHistory().GetOvertimesSum();

			Assert.AreEqual(new TimeSpan(0, 33, 0), totalOvertimeCalcTime);
		}

		/// <summary>
		/// Expects all of that 0:33 of overtime under N1.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalOvertimeCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

			Assert.AreEqual(new TimeSpan(0, 33, 0), totalOvertimeCalcTime);
		}

		/// <summary>
		/// N2 shares N1's AdditionalsType but is expected to stay at zero.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalOvertimeCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalOvertimeCalcTime);
		}

		/// <summary>
		/// N3 is expected to stay at zero.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalOvertimeCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalOvertimeCalcTime);
		}


		/// <summary>
		/// N4 is expected to stay at zero.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalOvertimeCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalOvertimeCalcTime);
		}



		/// <summary>
		/// N5 is expected to stay at zero.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalOvertimeCalcTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalOvertimeCalcTime);
		}




		/// <summary>
		/// Expects zero: the holiday list is empty and the shift runs from Friday evening into
		/// Saturday morning, so it contains no Sunday hours.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalCalcTime = CalculationEngine.WorkHistory().GetSunAndHolidays();

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalCalcTime);
		}




		/// <summary>
		/// Expects zero: the 21:50 entry comes before the 22:00 StartWork.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalCalcTime = CalculationEngine.WorkHistory().GetDelays();

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalCalcTime);
		}



		/// <summary>
		/// Expects zero: the last exit that is not deleted, at 07:33, comes after the 07:00
		/// EndWork.
		/// </summary>
		[Test]
		public void RudiChambless2015_01_16_2015_01_17IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var totalCalcTime = CalculationEngine.WorkHistory().GetEarlierExits();

			Assert.AreEqual(new TimeSpan(0, 0, 0), totalCalcTime);
		}



	}
}
