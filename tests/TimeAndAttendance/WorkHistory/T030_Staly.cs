/*
 * Builds one fixture for the time-and-attendance calculation engine and checks the totals it
 * produces for a single day. The fixture has an employee whose one calendar day has a 07:00 to
 * 15:00 norm with overtime windows on either side, a full table of attendance types, seven clock
 * events (two of them marked deleted) and a holiday on that same day. SetupEmployee fills the
 * private fields, calling setupAttendanceTypes along the way, and SetupTest then copies those
 * fields into a fresh WorkPeriod, so SetupEmployee has to run first. Each test rebuilds the
 * fixture, runs CalculateWorkResults on WorkPeriod and asserts one total read back through
 * WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// NUnit fixture whose tests all share one scenario. Every test rebuilds the private fields
	/// itself, so no test relies on state left behind by another or on the order the tests run in.
	/// </summary>
	[TestFixtureAttribute]
	public class T030_Staly : TestBase
	{
		/// <summary>
		/// Employee built by SetupEmployee. The same object is set as AnEmployee on every event and
		/// as Employee on WorkPeriod.
		/// </summary>
		private TaEmployee _employee;

		/// <summary>
		/// Input handed to CalculateWorkResults. SetupTest replaces it with a new instance on each
		/// call, so a test never sees a period built for an earlier test.
		/// </summary>
		public TaWorkPeriod WorkPeriod
		{
			get;
			set;
		}

		/// <summary>
		/// Start of the day under test. SetupEmployee sets it to midnight, and SetupTest moves the
		/// period start one day before it.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// Holds the same midnight as _fromDateTime, so the scenario covers one day. SetupTest
		/// moves the period end one day past it.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Holds a single entry, on the day under test. The holiday total asserted later depends on
		/// that entry.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Clock events in the order they were added, which is not time order. The 05:02 entry is
		/// added last.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Stays an empty list, so the scenario has no absences.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Attendance-type table filled by setupAttendanceTypes, which SetupEmployee calls before
		/// any event is created.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Holds no setup. Each test calls SetupEmployee and SetupTest itself.
		/// </summary>
		public T030_Staly()
		{

		}

		/// <summary>
		/// Wraps the fields filled by SetupEmployee into a new TaWorkPeriod. If it runs before
		/// SetupEmployee, the dates are default values and the lists and employee are null.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
				WorkPeriod = null;
			WorkPeriod = new TaWorkPeriod();
			WorkPeriod.Employee = _employee;
			// With both fields at midnight of the test day, the period runs from midnight the day
			// before to midnight the day after. That is a two-day window around a day whose events
			// all fall between 05:02 and 16:03.
			WorkPeriod.FromDateTime = _fromDateTime.AddDays(-1);
			WorkPeriod.ToDateTime = _toDateTime.AddDays(1);
			// The four lists are assigned exactly as SetupEmployee left them. Changing a list in
			// SetupEmployee therefore changes what the engine receives.
			WorkPeriod.Holidays = _holidays;
			WorkPeriod.EventsList = _events;
			WorkPeriod.Absences = _absences;
			WorkPeriod.AttendanceTypes = _attendancetypes;
		}

		/// <summary>
		/// Runs the same two steps, in the same order, that every test runs inline.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Builds the attendance-type table. EVENT_PAIR types carry the id and code of their begin
		/// event; DETERMINED_PERIOD types use -1 for both; AttendanceType sorts them into STANDARD,
		/// OVERTIME and ABSENCE.
		/// </summary>
		private void setupAttendanceTypes()
		{
			_attendancetypes = new List<TaAttendancePeriod>();
			// Its BeginEventCode of 0 equals the EventCode of the entry event type that most clock
			// events below use, and it counts toward work time.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 1,
				Code = "PR",
				Name = "Praca",
				ShortName = "",
				Color = -4207141,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 1,
				BeginEventCode = 0,
				PredefinedCode = "PR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			// Its BeginEventCode of 16 equals the EventCode of the exit event type used by events
			// 2 and 9. It is one of the few STANDARD types with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 2,
				Code = "PP",
				Name = "Poza pracą",
				ShortName = "",
				Color = -1286,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 2,
				BeginEventCode = 16,
				PredefinedCode = "PP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 3,
				Code = "WS",
				Name = "Wyjście służbowe",
				ShortName = "",
				Color = -4565549,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 3,
				BeginEventCode = 17,
				PredefinedCode = "WS",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			// IsBreak is true while ToWorkTime stays true, so this break is flagged as both.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 4,
				Code = "SN",
				Name = "Śniadanie",
				ShortName = "",
				Color = -10496,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 4,
				BeginEventCode = 18,
				PredefinedCode = "SN",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.STANDARD
			});

			// A break with ToWorkTime false, unlike the break entry just above. The two differ
			// only in that flag, id, code, name and colour.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 5,
				Code = "PO",
				Name = "Przerwa obiadowa",
				ShortName = "",
				Color = -2448096,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 5,
				BeginEventCode = 19,
				PredefinedCode = "PO",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.STANDARD
			});

			// From here the BeginEventId values no longer follow AttendanceTypeId; this entry
			// pairs id 6 with begin event 11.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 6,
				Code = "ZP",
				Name = "Zwolnienie się pracownika",
				ShortName = "",
				Color = -38476,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 11,
				BeginEventCode = 25,
				PredefinedCode = "ZP",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 7,
				Code = "DYZ",
				Name = "Dyżur",
				ShortName = "",
				Color = -6987,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 12,
				BeginEventCode = 26,
				PredefinedCode = "DYZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 8,
				Code = "WSZ",
				Name = "Wyjście służbowe z automatycznym zamknięciem",
				ShortName = "",
				Color = -2252579,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 18,
				BeginEventCode = 150,
				PredefinedCode = "WSZ",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 9,
				Code = "US1",
				Name = "Użytkownika1",
				ShortName = "",
				Color = -11861886,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 13,
				BeginEventCode = 101,
				PredefinedCode = "US1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			// The second STANDARD type with IsBreak true and ToWorkTime true.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 10,
				Code = "US2",
				Name = "Przerwa na karmienie",
				ShortName = "",
				Color = -989556,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 14,
				BeginEventCode = 102,
				PredefinedCode = "US2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = true,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 11,
				Code = "US3",
				Name = "Użytkownika3",
				ShortName = "",
				Color = -3851,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 15,
				BeginEventCode = 103,
				PredefinedCode = "US3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 12,
				Code = "US4",
				Name = "Użytkownika4",
				ShortName = "",
				Color = -1015680,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 16,
				BeginEventCode = 104,
				PredefinedCode = "US4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 13,
				Code = "US5",
				Name = "Przerwa ",
				ShortName = "",
				Color = -329006,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 17,
				BeginEventCode = 105,
				PredefinedCode = "US5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			// Ids 31 and 32 are added before ids 26 to 30, so the list is not in id order.
			// Anything that looks a type up should match on its id or code, not on its position.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 31,
				Code = "PNP",
				Name = "Przerwa na papierosa",
				ShortName = "",
				Color = -5658199,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 22,
				BeginEventCode = 36,
				PredefinedCode = "PNP",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 32,
				Code = "P15",
				Name = "Przerwa do 15 min",
				ShortName = "",
				Color = -4684277,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 23,
				BeginEventCode = 37,
				PredefinedCode = "P15",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.STANDARD
			});

			// First of five OVERTIME types, N1 to N5, with ids 26 to 30 and begin event ids 6 to
			// 10. N1 and N2 are the only codes the calendar day's overtime windows use.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 26,
				Code = "N1",
				Name = "Nadgodziny 50%",
				ShortName = "",
				Color = -657931,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 6,
				BeginEventCode = 20,
				PredefinedCode = "N1",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIME
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 27,
				Code = "N2",
				Name = "Nadgodziny 100%",
				ShortName = "",
				Color = -1842205,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 7,
				BeginEventCode = 21,
				PredefinedCode = "N2",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIME
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 28,
				Code = "N3",
				Name = "Nadgodziny 3",
				ShortName = "",
				Color = -3618616,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 8,
				BeginEventCode = 22,
				PredefinedCode = "N3",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIME
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 29,
				Code = "N4",
				Name = "Nadgodziny 4",
				ShortName = "",
				Color = -9605779,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 9,
				BeginEventCode = 23,
				PredefinedCode = "N4",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIME
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 30,
				Code = "N5",
				Name = "Nadgodziny 5",
				ShortName = "",
				Color = -5526613,
				PeriodType = TaAttendancePeriodType.EVENT_PAIR,
				BeginEventId = 10,
				BeginEventCode = 24,
				PredefinedCode = "N5",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.OVERTIME
			});

			// First of the ABSENCE types. Being DETERMINED_PERIOD, it has no begin event, so the
			// id and code are both -1. It is also one of the few types with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 14,
				Code = "NN",
				Name = "Nieobecność nieusprawiedliwiona",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NN",
				ToWorkTime = false,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 15,
				Code = "NU",
				Name = "Nieobecność usprawiedliwiona",
				ShortName = "",
				Color = -1468806,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "NU",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 16,
				Code = "DE",
				Name = "Delegacja",
				ShortName = "",
				Color = -12042869,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "DE",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			// The first ABSENCE type with Holiday true. The leave types that follow mostly share
			// this flag.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 17,
				Code = "ONC",
				Name = "Opieka nad członkiem rodziny",
				ShortName = "",
				Color = -3308225,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "ONC",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 18,
				Code = "KR",
				Name = "Krwiodastwo",
				ShortName = "",
				Color = -16777216,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "KR",
				ToWorkTime = true,
				Holiday = false,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 19,
				Code = "UW",
				Name = "Urlop wypoczynkowy",
				ShortName = "",
				Color = -12799119,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UW",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 20,
				Code = "UWZ",
				Name = "Urlop na żądanie",
				ShortName = "",
				Color = -8355840,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UWZ",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 21,
				Code = "UM",
				Name = "Urlop macierzyński",
				ShortName = "",
				Color = -14634326,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UM",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 22,
				Code = "UT",
				Name = "Urlop tacierzyński",
				ShortName = "",
				Color = -10510688,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UT",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 23,
				Code = "UWY",
				Name = "Urlop wychowawczy",
				ShortName = "",
				Color = -13676721,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UWY",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			// The only ABSENCE type with Holiday true and ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 24,
				Code = "UB",
				Name = "Urlop bezpłatny",
				ShortName = "",
				Color = -16713062,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UB",
				ToWorkTime = false,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 25,
				Code = "UO",
				Name = "Urlop okolicznościowy",
				ShortName = "",
				Color = -6632142,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
				BeginEventId = -1,
				BeginEventCode = -1,
				PredefinedCode = "UO",
				ToWorkTime = true,
				Holiday = true,
				ToLeaveAllowance = false,
				IsBreak = false,
				AttendanceType = AdditionalsType.ABSENCE
			});

			// Id 33, the highest in the table, is added last. Holiday is false, unlike the leave
			// types before it.
			_attendancetypes.Add(new TaAttendancePeriod
			{
				AttendanceTypeId = 33,
				Code = "CH",
				Name = "Zwolnienie chorobowe",
				ShortName = "",
				Color = -5103070,
				PeriodType = TaAttendancePeriodType.DETERMINED_PERIOD,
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
		/// Fills every private field except WorkPeriod: the employee with one calendar day, the
		/// attendance types, seven events, an empty absence list and one holiday. SetupTest has to
		/// be called afterwards to pass these on to the engine.
		/// </summary>
		private void SetupEmployee()
		{
			// The time part is midnight on purpose. The two fields mark a single day, not a span
			// within it.
			_fromDateTime = new DateTime(2013, 01, 14, 0, 0, 0);
			_toDateTime = new DateTime(2013, 01, 14, 0, 0, 0);
			// The calendar starts with an empty CalendarDays list, which gets exactly one day
			// added further down. Both EmploymentDate and DismissDate equal DateTime.MinValue.
			_employee = new TaEmployee()
			{
				EmployeeId = 1,
				EmployeeTaid = "002",
				LastName = "Nowak",
				FirstName = "Adam",
				Calendar = new TaCalendar()
				{
					CalendarId = 0,
					CalendarName = "Kalendarz_001",
					CalendarYear = 2013,
					CalendarDays = new List<TaCalendarWorkDayDef>()
				},
				Groupid = 1,
				EmploymentDate = new DateTime(1, 1, 1, 0, 0, 0),
				DismissDate = new DateTime(1, 1, 1, 0, 0, 0)
			};

			//setup calendars
			TaCalendarWorkDayDef d = new TaCalendarWorkDayDef()
			{
				WorkDayDate = new DateTime(2013, 01, 14, 0, 0, 0),
				DayDefinitionId = 2975,
				Code = "DR7",
				Name = "Dzień roboczy 7-15",
				ColorCode = -12490271,
				WorkDayType = TaWorkDayType.NORMAL_WORK_DAY,
				WorkingTimeType = TaWorkingTimeType.WORK_TIME,
				DayDefBegin = new DateTime(2013, 01, 14, 5, 00, 00),
				DayDefEnd = new DateTime(2013, 01, 14, 17, 00, 00),
				StartWork = new DateTime(2000, 01, 01, 7, 00, 0),
				EndWork = new DateTime(2000, 01, 01, 15, 00, 00),
				TimeForExit = 0,
				LaterExitTime = new DateTime(2000, 01, 01, 17, 00, 00),
				EarlierEntryTime = new DateTime(2000, 01, 01, 5, 00, 00),
				OvertimeCalcType = 0,
				WorkHoursNorm = new TimeSpan(8, 0, 0),
				NightTimeBegin = new DateTime(2000, 01, 01, 5, 00, 00),
				NightTimeEnd = new DateTime(2000, 01, 01, 12, 00, 0),
				NumberOfShifts = 0,
				BegFirstShiftDate = new DateTime(2013, 01, 14, 00, 00, 00),
				BegEndWorkHour = new DateTime(2000, 01, 01, 05, 00, 00),
				BeginWorkPrecisionEnabled = false,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 60,
				EndWorkPrecision = 30,
				BeginWorkMargin = 1,
				EndWorkMargin = 1,
				DelayAfterTime = new DateTime(1, 1, 1, 0, 0, 0),
				EarlierExitBeforeTime = new DateTime(1, 1, 1, 0, 0, 0),
				SundayAndHolidayEnabled = true,
				SundayAndHolidayStartTime = new TimeSpan(5, 0, 0),
				SundayAndHolidayEndTime = new TimeSpan(5, 0, 0),
				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>()
			};
			// Overtime window from DayDefBegin (05:00) to StartWork (07:00), tagged with id 26 and
			// code N1. This TaAttendancePeriod is a separate object from the N1 entry in
			// _attendancetypes and leaves BeginEventCode and IsBreak unset.
			d.Overtimes.Add(new TaAttendanceInterval
				{
					AttType = TaIntervalType.OVERTIME,
					BeginInterval = new DateTime(2013, 01, 14, 05, 00, 00),
					EndInterval = new DateTime(2013, 01, 14, 07, 00, 00),
					AttendanceType = new TaAttendancePeriod
					{
						AttendanceTypeId = 26,
						Code = "N1",
						Name = "Nadgodziny 1",
						ShortName = "",
						Color = -984833,
						PeriodType = TaAttendancePeriodType.EVENT_PAIR,
						BeginEventId = 6,
						PredefinedCode = "N1",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false
					},
					Trim = false
				});


			// Overtime window from EndWork (15:00) to DayDefEnd (17:00), tagged with id 27 and
			// code N2. Together with the window above, the 05:00 to 17:00 day is covered with no
			// gap around the 07:00 to 15:00 norm.
			d.Overtimes.Add(new TaAttendanceInterval
				{
					AttType = TaIntervalType.OVERTIME,
					BeginInterval = new DateTime(2013, 01, 14, 15, 00, 00),
					EndInterval = new DateTime(2013, 01, 14, 17, 00, 00),
					AttendanceType = new TaAttendancePeriod
					{
						AttendanceTypeId = 27,
						Code = "N2",
						Name = "Nadgodziny 2",
						ShortName = "",
						Color = -332841,
						PeriodType = TaAttendancePeriodType.EVENT_PAIR,
						BeginEventId = 7,
						PredefinedCode = "N2",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false
					},
					Trim = false
				});

			// Only this one day is added, so the calendar defines just the test day. The day
			// before and the day after in WorkPeriod's window have no entry.
			_employee.Calendar.CalendarDays.Add(d);

      // Called here so the type table is filled in the same call as the employee and events.
      // SetupTest reads _attendancetypes, so this has to happen before SetupTest runs.
      setupAttendanceTypes();

			//setup events
			_events = new List<TaEvent>();
			// Entry event at 06:58:20 with IsDeleted true. It is one of the two deleted events,
			// and the asserted totals start from the 05:02 entry instead.
			_events.Add(new TaEvent()
			{
				EventID = 1,
				AnEmployee = _employee,
				EventController = new TaControlPoint()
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
				EventDate = new DateTime(2013, 01, 14, 6, 58, 20),
				IsDeleted = true,
				TaType = new TaEventType()
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});


			// Exit event at 15:21:20 with IsDeleted true. The kept exit is the one at 16:03, which
			// the asserted totals end on.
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
				EventDate = new DateTime(2013, 01, 14, 15, 21, 20),
				IsDeleted = true,
				TaType = new TaEventType()
				{
					EventTypeId = 2,
					EventCode = 16,
					EventName = "Wyjście"
				}
			});

			// Kept event at 11:12. Its controller is the address-4 point named for exit, but its
			// TaType is the entry type with EventCode 0, so the controller and the type disagree.
			_events.Add(new TaEvent()
			{
				EventID = 6,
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
				EventDate = new DateTime(2013, 01, 14, 11, 12, 00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});

			// Kept event at 12:21 that repeats the pattern above: an exit-named controller with an
			// entry TaType.
			_events.Add(new TaEvent()
			{
				EventID = 8,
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
				EventDate = new DateTime(2013, 01, 14, 12, 21, 00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});

			// Kept event at 16:03, the only kept event whose TaType is the exit type (EventCode
			// 16), even though its controller is the address-3 entry point. It is also the latest
			// event.
			_events.Add(new TaEvent()
			{
				EventID = 9,
				AnEmployee = _employee,
				EventController = new TaControlPoint()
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
				EventDate = new DateTime(2013, 01, 14, 16, 03, 00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 2,
					EventCode = 16,
					EventName = "Wyjście"
				}
			});

			// Kept entry at 07:01, one minute after StartWork. The delay test still expects zero.
			_events.Add(new TaEvent()
			{
				EventID = 10,
				AnEmployee = _employee,
				EventController = new TaControlPoint()
				{
					ControlPointId = 0,
					ControlPointTaid = "1",
					Address = 1,
					Name = "Terminal DALDEFEN Wejściowy",
					IsActive = false,
					AttypeId = 0,
					IpAddress = "",
					IpPort = 0
				},
				EventDate = new DateTime(2013, 01, 14, 07, 01, 00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});

			// Kept entry at 05:02, the earliest event, two minutes after DayDefBegin. It starts
			// every span the tests assert, even though it is added last.
			_events.Add(new TaEvent()
			{
				EventID = 11,
				AnEmployee = _employee,
				EventController = new TaControlPoint()
				{
					ControlPointId = 0,
					ControlPointTaid = "1",
					Address = 1,
					Name = "Terminal DALDEFEN Wejściowy",
					IsActive = false,
					AttypeId = 0,
					IpAddress = "",
					IpPort = 0
				},
				EventDate = new DateTime(2013, 01, 14, 05, 02, 00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});

			//setup absences
			_absences = new List<TaAbsence>();
			// A holiday list with a single entry on the test day. Together with
			// SundayAndHolidayEnabled on the calendar day, this is the input behind the holiday
			// total.
			_holidays = new List<TaHoliday>();
			_holidays.Add(new TaHoliday() { HolidayName = "", HolidayDate = new DateTime(2013, 01, 14, 00, 00, 0) });
		}

		/// <summary>
		/// Expects 11:01 of calculated time. That equals the span from the 05:02 entry to the 16:03
		/// exit: 16:03 - 05:02 = 11:01.
		/// </summary>
		[TestAttribute]
		public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeOK()
		{
			SetupEmployee();
			SetupTest();
			// Every test runs this before reading a total through WorkHistory().
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan c = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			Assert.AreEqual(new TimeSpan(11, 01, 0), c);
		}

    /// <summary>
    /// Expects the same 11:01 as the calculated time. With the deleted events set aside, the kept
    /// events run from 05:02 to 16:03.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsTotalTimeOK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetTimePeriod();
      Assert.AreEqual(new TimeSpan(11, 01, 0), c);
    }

    /// <summary>
    /// Expects 8:00 under code "PR". That equals WorkHoursNorm and the 07:00 to 15:00
    /// StartWork–EndWork window, even though presence runs well past both ends.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsWorkTimeAttendanceOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
      Assert.AreEqual(new TimeSpan(8, 00, 0), c);
    }

    /// <summary>
    /// Expects 6:58 of night time. That equals the span from the 05:02 entry to NightTimeEnd at
    /// 12:00: 12:00 - 05:02 = 6:58.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsNightTimeOK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetNightTime();
      Assert.AreEqual(new TimeSpan(6, 58, 0), c);
    }

    /// <summary>
    /// Expects 3:01 of overtime in total. That is the 1:58 asserted for N1 plus the 1:03 asserted
    /// for N2.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeOK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetOvertimesSum();
      Assert.AreEqual(new TimeSpan(3, 01, 0), c);
    }

    /// <summary>
    /// Expects 1:58 under N1. The N1 window runs from 05:00 to 07:00, and presence starts at 05:02:
    /// 07:00 - 05:02 = 1:58.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN1OK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
      Assert.AreEqual(new TimeSpan(1, 58, 0), c);
    }

    /// <summary>
    /// Expects 1:03 under N2. The N2 window runs from 15:00 to 17:00, and the kept exit is at
    /// 16:03: 16:03 - 15:00 = 1:03.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN2OK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
      Assert.AreEqual(new TimeSpan(1, 03, 0), c);
    }

    /// <summary>
    /// Expects zero for N3. No overtime window on the calendar day uses this code.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN3OK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
      Assert.AreEqual(new TimeSpan(0, 0, 0), c);
    }

    /// <summary>
    /// Expects zero for N4, which, like N3, has no window on the calendar day.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN4OK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
      Assert.AreEqual(new TimeSpan(0, 0, 0), c);
    }

    /// <summary>
    /// Expects zero for N5, which has no window on the calendar day either.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsOvertimeN5OK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
      Assert.AreEqual(new TimeSpan(0, 0, 0), c);
    }

    /// <summary>
    /// Expects the full 11:01, the same value as total time. The whole 05:02 to 16:03 presence
    /// falls on the day listed in _holidays.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsSunAndholidayOK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetSunAndHolidays();
      Assert.AreEqual(new TimeSpan(11, 01, 0), c);
    }

    /// <summary>
    /// Expects no delay, although a kept entry is stamped 07:01 and an earlier kept entry at 05:02
    /// exists.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsDelaysOK()
    {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetDelays();
      Assert.AreEqual(new TimeSpan(0, 0, 0), c);
    }

    /// <summary>
    /// Expects no earlier exit. The only kept exit, at 16:03, comes after EndWork at 15:00.
    /// </summary>
    [TestAttribute]
    public void HerbertGerstner2013_01_14_2013_01_14IsEarlierExitsOK() {
      SetupEmployee();
      SetupTest();
      CalculationEngine.CalculateWorkResults(WorkPeriod);
      TimeSpan c = CalculationEngine.WorkHistory().GetEarlierExits();
      Assert.AreEqual(new TimeSpan(0, 0, 0), c);
    }
	}
}
