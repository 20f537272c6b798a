/*
 * Builds one workday of clock data for a single employee and checks the totals the calculation
 * engine derives from it. SetupEmployee fills the private fields: the dates, an employee whose
 * calendar holds one 6:00 to 14:00 shift, the attendance type table, four clock events, and empty
 * holiday and absence lists. SetupTest then wraps those fields in a TaWorkPeriod. Every test
 * rebuilds that data, runs CalculationEngine.CalculateWorkResults on WorkPeriod and reads one
 * total back through WorkHistory(). The events are an entry at 5:54:20, a business exit at 12:23,
 * an exit at 17:02 and a deleted event at 14:21:20.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	using NUnit.Framework;

	/// <summary>
	/// The thirteen tests share one scenario. Each one differs only in which WorkHistory() total it
	/// reads and in the value it expects.
	/// </summary>
	[TestFixture]
	public class T038_Staly : TestBase
	{
		/// <summary>
		/// Every event's AnEmployee points at this same instance, and the period carries it too.
		/// The events and the period therefore refer to one employee object.
		/// </summary>
		TaEmployee _employee;
		/// <summary>
		/// Both bounds are set to midnight of 14 January 2015 in SetupEmployee. SetupTest widens
		/// them by one day on each side.
		/// </summary>
		DateTime _fromDateTime;
		DateTime _toDateTime;
		/// <summary>
		/// No holiday is supplied, so the Sunday-and-holiday total has only the weekday itself to
		/// go on.
		/// </summary>
		List<TaHoliday> _holidays;
		/// <summary>
		/// The events are added out of time order: 5:54, 14:21, 12:23, 17:02. Any ordering the
		/// calculation needs must come from the engine, not from this list.
		/// </summary>
		List<TaEvent> _events;
		/// <summary>
		/// Stays empty, so no absence covers the day.
		/// </summary>
		List<TaAbsence> _absences;
		/// <summary>
		/// Holds the full type table, including overtime and absence types that no event in this
		/// fixture starts.
		/// </summary>
		List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Rebuilt by SetupTest and handed to CalculateWorkResults by every test.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }

		public T038_Staly()
		{
		}

		/// <summary>
		/// Reads the fields, so SetupEmployee must run first. Without it the lists and _employee
		/// are null and _fromDateTime is DateTime.MinValue, where AddDays(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}

			// The range becomes 13 January 00:00 to 15 January 00:00. For example, 14 January
			// minus one day gives the 13th and plus one day gives the 15th, so the single calendar
			// day sits inside it with a day of margin on each side.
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
		/// Runs the two setup steps in the order SetupTest depends on. The tests call the same pair
		/// directly instead.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Each work type pairs a BeginEventId with a BeginEventCode. The events in SetupEmployee
		/// use the same pairs in their TaType: 1/0 matches PR, 3/17 matches WS, 2/16 matches PP and
		/// 18/150 matches WSZ. Changing either side breaks that correspondence.
		/// </summary>
		void setupAttendanceTypes()
		{
			// A new list is created on every call, so running setup again replaces the table
			// rather than appending duplicates.
			_attendancetypes = new List<TaAttendancePeriod>();
			// PR pairs with the 5:54:20 entry (event type 1, code 0). It counts toward work time
			// and is not a break. The IsWorkTimeAttendanceOK test reads its total by the code
			// "PR".
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 1,
			   Code = "PR",
			   Name = "Praca",
			   ShortName = "",
			   Color = -4207141,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 1,
			   BeginEventCode = 0,
			   PredefinedCode = "PR",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			// PP pairs with the 17:02 event (type 2, code 16). It is one of three work-period
			// types with ToWorkTime false, alongside PO and ZP.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 2,
			   Code = "PP",
			   Name = "Poza pracą",
			   ShortName = "",
			   Color = -1286,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 2,
			   BeginEventCode = 16,
			   PredefinedCode = "PP",
			   ToWorkTime = false,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			// WS pairs with the 12:23 event (type 3, code 17). Its ToWorkTime is true, so time
			// spent in it can still add to work time.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 3,
			   Code = "WS",
			   Name = "Wyjście służbowe",
			   ShortName = "",
			   Color = -4565549,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 3,
			   BeginEventCode = 17,
			   PredefinedCode = "WS",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
// SN is flagged IsBreak yet keeps ToWorkTime true, unlike PO below, which has both flags set the
// other way round for work time.
_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 4,
			   Code = "SN",
			   Name = "Śniadanie",
			   ShortName = "",
			   Color = -10496,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 4,
			   BeginEventCode = 18,
			   PredefinedCode = "SN",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = true,
			   AttendanceType = AdditionalsType.Work
			});
			// PO is a break with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 5,
			   Code = "PO",
			   Name = "Przerwa obiadowa",
			   ShortName = "",
			   Color = -2448096,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 5,
			   BeginEventCode = 19,
			   PredefinedCode = "PO",
			   ToWorkTime = false,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = true,
			   AttendanceType = AdditionalsType.Work
			});
			// From ZP on, AttendanceTypeId and BeginEventId no longer match (6 against 11). Only
			// BeginEventId and BeginEventCode line up with the events.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 6,
			   Code = "ZP",
			   Name = "Zwolnienie się pracownika",
			   ShortName = "",
			   Color = -38476,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 11,
			   BeginEventCode = 25,
			   PredefinedCode = "ZP",
			   ToWorkTime = false,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 7,
			   Code = "DYZ",
			   Name = "Dyżur",
			   ShortName = "",
			   Color = -6987,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 12,
			   BeginEventCode = 26,
			   PredefinedCode = "DYZ",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			// WSZ pairs with event 246 (type 18, code 150). That event is marked IsDeleted.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 8,
			   Code = "WSZ",
			   Name = "Wyjście służbowe z automatycznym zamknięciem",
			   ShortName = "",
			   Color = -2252579,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 18,
			   BeginEventCode = 150,
			   PredefinedCode = "WSZ",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			// US1 to US5 use consecutive BeginEventCode values 101 to 105. Among them only US2 is
			// flagged IsBreak.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 9,
			   Code = "US1",
			   Name = "Użytkownika1",
			   ShortName = "",
			   Color = -11861886,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 13,
			   BeginEventCode = 101,
			   PredefinedCode = "US1",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 10,
			   Code = "US2",
			   Name = "Przerwa na karmienie",
			   ShortName = "",
			   Color = -989556,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 14,
			   BeginEventCode = 102,
			   PredefinedCode = "US2",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = true,
			   AttendanceType = AdditionalsType.Work
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 11,
			   Code = "US3",
			   Name = "Użytkownika3",
			   ShortName = "",
			   Color = -3851,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 15,
			   BeginEventCode = 103,
			   PredefinedCode = "US3",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 12,
			   Code = "US4",
			   Name = "Użytkownika4",
			   ShortName = "",
			   Color = -1015680,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 16,
			   BeginEventCode = 104,
			   PredefinedCode = "US4",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 13,
			   Code = "US5",
			   Name = "Przerwa ",
			   ShortName = "",
			   Color = -329006,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 17,
			   BeginEventCode = 105,
			   PredefinedCode = "US5",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			// The ids are not added in ascending order: 31 and 32 come before 26 to 30, and 33 is
			// last. Nothing here depends on list position by id.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 31,
			   Code = "PNP",
			   Name = "Przerwa na papierosa",
			   ShortName = "",
			   Color = -5658199,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 22,
			   BeginEventCode = 36,
			   PredefinedCode = "PNP",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 32,
			   Code = "P15",
			   Name = "Przerwa do 15 min",
			   ShortName = "",
			   Color = -4684277,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 23,
			   BeginEventCode = 37,
			   PredefinedCode = "P15",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Work
			});
			// N1 to N5 share AttendanceType Overtime. The N1 to N5 tests look each one up by its
			// Code and expect zero.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 26,
			   Code = "N1",
			   Name = "Nadgodziny 50%",
			   ShortName = "",
			   Color = -657931,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 6,
			   BeginEventCode = 20,
			   PredefinedCode = "N1",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Overtime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 27,
			   Code = "N2",
			   Name = "Nadgodziny 100%",
			   ShortName = "",
			   Color = -1842205,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 7,
			   BeginEventCode = 21,
			   PredefinedCode = "N2",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Overtime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 28,
			   Code = "N3",
			   Name = "Nadgodziny 3",
			   ShortName = "",
			   Color = -3618616,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 8,
			   BeginEventCode = 22,
			   PredefinedCode = "N3",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Overtime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 29,
			   Code = "N4",
			   Name = "Nadgodziny 4",
			   ShortName = "",
			   Color = -9605779,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 9,
			   BeginEventCode = 23,
			   PredefinedCode = "N4",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Overtime
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 30,
			   Code = "N5",
			   Name = "Nadgodziny 5",
			   ShortName = "",
			   Color = -5526613,
			   PeriodType = TaAttendancePeriodType.Work,
			   BeginEventId = 10,
			   BeginEventCode = 24,
			   PredefinedCode = "N5",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Overtime
			});
			// Absence types start here. Their PeriodType is Attendance and BeginEventId and
			// BeginEventCode are -1, so no event in this fixture pairs with them. NN is one of
			// only two absence types with ToWorkTime false.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 14,
			   Code = "NN",
			   Name = "Nieobecność nieusprawiedliwiona",
			   ShortName = "",
			   Color = -16777216,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "NN",
			   ToWorkTime = false,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 15,
			   Code = "NU",
			   Name = "Nieobecność usprawiedliwiona",
			   ShortName = "",
			   Color = -1468806,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "NU",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 16,
			   Code = "DE",
			   Name = "Delegacja",
			   ShortName = "",
			   Color = -12042869,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "DE",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			// ONC is the first type with Holiday true.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 17,
			   Code = "ONC",
			   Name = "Opieka nad członkiem rodziny",
			   ShortName = "",
			   Color = -3308225,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "ONC",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 18,
			   Code = "KR",
			   Name = "Krwiodastwo",
			   ShortName = "",
			   Color = -16777216,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "KR",
			   ToWorkTime = true,
			   Holiday = false,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 19,
			   Code = "UW",
			   Name = "Urlop wypoczynkowy",
			   ShortName = "",
			   Color = -12799119,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UW",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 20,
			   Code = "UWZ",
			   Name = "Urlop na żądanie",
			   ShortName = "",
			   Color = -8355840,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UWZ",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 21,
			   Code = "UM",
			   Name = "Urlop macierzyński",
			   ShortName = "",
			   Color = -14634326,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UM",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 22,
			   Code = "UT",
			   Name = "Urlop tacierzyński",
			   ShortName = "",
			   Color = -10510688,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UT",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 23,
			   Code = "UWY",
			   Name = "Urlop wychowawczy",
			   ShortName = "",
			   Color = -13676721,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UWY",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			// UB is the second absence type with ToWorkTime false and also has Holiday true. It is
			// the only type that sets both of those.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 24,
			   Code = "UB",
			   Name = "Urlop bezpłatny",
			   ShortName = "",
			   Color = -16713062,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UB",
			   ToWorkTime = false,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 25,
			   Code = "UO",
			   Name = "Urlop okolicznościowy",
			   ShortName = "",
			   Color = -6632142,
			   PeriodType = TaAttendancePeriodType.Attendance,
			   BeginEventId = -1,
			   BeginEventCode = -1,
			   PredefinedCode = "UO",
			   ToWorkTime = true,
			   Holiday = true,
			   ToLeaveAllowance = false,
			   IsBreak = false,
			   AttendanceType = AdditionalsType.Absence
			});
			// CH has Holiday false and ToWorkTime true, like NU, DE and KR.
			_attendancetypes.Add(new TaAttendancePeriod()
			{
			   AttendanceTypeId = 33,
			   Code = "CH",
			   Name = "Zwolnienie chorobowe",
			   ShortName = "",
			   Color = -5103070,
			   PeriodType = TaAttendancePeriodType.Attendance,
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
		/// Assigns every field SetupTest reads. The employee is created before the calendar day is
		/// added and before the events reference it.
		/// </summary>
		private void SetupEmployee()
		{
			//employee
			_fromDateTime = new DateTime(2015, 01, 14, 0, 0, 0);
			// From and to fall on the same midnight, so the fixture covers one calendar day.
			_toDateTime = new DateTime(2015, 01, 14, 0, 0, 0);
			// EmploymentDate and DismissDate are DateTime.MinValue. CalendarDays starts empty and
			// receives the single day defined below.
			_employee = new TaEmployee()
			{
				EmployeeId = 15,
				EmployeeTaid = "100",
				LastName = "Nowak",
				FirstName = "Adam",
				Calendar = new TaCalendar()
				{
					CalendarId = 0,
					CalendarName = "Kalendarz_001",
					CalendarYear = 2015,
					CalendarDays = new List<TaCalendarWorkDayDef>()
				},
				Groupid = 8,
				EmploymentDate = DateTime.MinValue,
				DismissDate = DateTime.MinValue
			};

			//Calendar
			TaCalendarWorkDayDef day = new TaCalendarWorkDayDef()
			{
				WorkDayDate = new DateTime(2015,1,14,0,0,0),
				DayDefinitionId = 10,
				Code = "RZ1",
				Name = "Zmiana pierwsza",
				ColorCode = -14513374,
				WorkDayType = TaWorkDayType.WorkDay,
				WorkingTimeType = TaWorkingTimeType.Normative,
				DayDefBegin = new DateTime(2015,1,14,4,0,0),
				DayDefEnd = new DateTime(2015,1,14,18,0,0),
				StartWork = new DateTime(2000,1,1,6,0,0),
				EndWork = new DateTime(2000,1,1,14,0,0),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 1,
				WorkHoursNorm = new TimeSpan(8,0,0),
				NightTimeBegin = new DateTime(2000,1,1,22,0,0),
				NightTimeEnd = new DateTime(2000,1,1,6,0,0),
				NumberOfShifts = 0,
				BegFirstShiftDate = new DateTime(2015,1,14,0,0,0),
				BegEndWorkHour = new DateTime(2000,1,1,4,0,0),
				BeginWorkPrecisionEnabled = false,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 30,
				EndWorkPrecision = 15,
				BeginWorkMargin = 5,
				EndWorkMargin = 3,
				DelayAfterTime = DateTime.MinValue,
				EarlierExitBeforeTime = DateTime.MinValue,
				SundayAndHolidayStartTime = new TimeSpan(5,0,0),
				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>()
			};
			// This is the only calendar day. The shift runs from 6:00 to 14:00, which gives 8
			// hours and equals WorkHoursNorm. DayDefBegin at 4:00 and DayDefEnd at 18:00 enclose
			// every event from 5:54:20 to 17:02. Both precision flags are false, and Breaks,
			// Overtimes and Shifts are empty lists.
			_employee.Calendar.CalendarDays.Add(day);

			//Attendance types
			setupAttendanceTypes();
		   
			//Holidays
			_holidays = new List<TaHoliday>();

			//Events
			_events = new List<TaEvent>();
			// The entry comes six minutes before StartWork at 6:00. The delay test expects zero
			// for it.
			_events.Add(new TaEvent()
			{
				EventID = 225,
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
				EventDate = new DateTime(2015,1,14,5,54,20),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 1,
					EventCode = 0,
					EventName = "Wejście"
				}
			});
			// This event is flagged IsDeleted. The 11:08 total still ends at the 17:02 exit, not
			// at this 14:21:20 timestamp.
			_events.Add(new TaEvent()
			{
				EventID = 246,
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
				EventDate = new DateTime(2015,1,14,14,21,20),
				IsDeleted = true,
				TaType = new TaEventType()
				{
					EventTypeId = 18,
					EventCode = 150,
					EventName = "Wyjście służbowe z automatycznym zamknięciem"
				}
			});
			// The business exit at 12:23 follows StartWork by exactly 6:23, which is the PR total
			// the attendance test expects.
			_events.Add(new TaEvent()
			{
				EventID = 689,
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
				EventDate = new DateTime(2015,1,14,12,23,00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 3,
					EventCode = 17,
					EventName = "Wyjście służbowe"
				}
			});
			// The final exit is 3:02 after EndWork at 14:00, yet the overtime and earlier-exit
			// tests both expect zero.
			_events.Add(new TaEvent()
			{
				EventID = 690,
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
				EventDate = new DateTime(2015,1,14,17,2,00),
				IsDeleted = false,
				TaType = new TaEventType()
				{
					EventTypeId = 2,
					EventCode = 16,
					EventName = "Wyjście"
				}
			});
		   
			//Absences
			_absences = new List<TaAbsence>();
		}

		/// <summary>
		/// The expected 8:00 equals WorkHoursNorm. It also equals 6:23 of PR from 6:00 to 12:23
		/// plus 1:37 from 12:23 to 14:00, while WS, which counts toward work time, is open.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
		{
			// These calls give each test new lists and a new period. The calculation must run
			// before WorkHistory() is read.
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var worktime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			Assert.AreEqual(new TimeSpan(8, 0, 0), worktime);
		}

		/// <summary>
		/// The expected 11:08 is 17:02 minus 5:54. The exact gap from 5:54:20 is 11:07:40, so the
		/// expectation relies on the entry's 20 seconds not counting.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var workTimePresence = CalculationEngine.WorkHistory().GetTimePeriod();
			Assert.AreEqual(new TimeSpan(11, 8, 0), workTimePresence);
		}

		/// <summary>
		/// The expected 6:23 runs from StartWork at 6:00 to the 12:23 business exit. It does not
		/// start at the 5:54 entry.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var workTimePresence = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(6, 23, 0), workTimePresence);
		}

		/// <summary>
		/// The minutes from 5:54 to 6:00 lie inside the 22:00 to 6:00 night window, and the zero
		/// expectation counts none of them.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetNightTime();
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// Zero overtime is expected even though presence lasts until 17:02, three hours past
		/// EndWork.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetOvertimesSum();
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// N1 is looked up by Code. The zero matches the zero overtime sum above.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// Same lookup as N1, for the N2 type.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// Same lookup as N1, for the N3 type.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// Same lookup as N1, for the N4 type.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// Same lookup as N1, for the N5 type.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// 14 January 2015 is a Wednesday and _holidays is empty, so the expected total is zero.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// The only entry, at 5:54:20, is before StartWork at 6:00, and the expected delay is zero.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetDelays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// The last exit at 17:02 is after EndWork. The earlier 12:23 exit is of the WS type, and
		/// the expected earlier-exit total is zero.
		/// </summary>
		[Test]
		public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			var nightTime = CalculationEngine.WorkHistory().GetEarlierExits();
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}
	}
}
