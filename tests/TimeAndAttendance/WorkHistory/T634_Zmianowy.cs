/*
 * Checks the attendance calculation for one employee on a three-shift working day whose only stint
 * is a night shift across midnight: a clock-in at 23:07:20 on Jan 14, 2015 and a clock-out at
 * 04:30:20 on Jan 15. SetupEmployee fills the instance fields with the employee, a one-day
 * calendar, the attendance-type table and the two events. SetupTest then packs those fields into
 * WorkPeriod with a one-day margin on each side. Every test runs that pair in this order, passes
 * WorkPeriod to CalculationEngine.CalculateWorkResults and reads one figure back through
 * CalculationEngine.WorkHistory(): worked, total, PR, night, overtime, per-code overtime, Sunday
 * and holiday, delay and early-exit time.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// By default NUnit shares one fixture instance across its tests, so the instance fields below
	/// persist between tests. Each test therefore rebuilds all of its input rather than using
	/// values an earlier test left behind.
	/// </summary>
	[TestFixture]
	public class T634_Zmianowy : TestBase
	{
		/// <summary>
		/// The only employee in the calculation. It stays null until SetupEmployee runs, and
		/// SetupTest copies whatever it holds into WorkPeriod.Employee.
		/// </summary>
		private TaEmployee _employee = null;
		/// <summary>
		/// Start of the range before SetupTest subtracts a day. SetupEmployee sets it to midnight
		/// on Jan 14, 2015.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// End of the range before SetupTest adds a day. It equals _fromDateTime, so the widened
		/// range runs from midnight on Jan 13 to midnight on Jan 15.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Holidays passed to the calculation. SetupEmployee builds this list empty.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Clock events in time order, entry first and exit second. Each SetupEmployee call
		/// replaces the list.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Absence records for the period. SetupEmployee builds this list empty.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Attendance-type table filled by setupAttendanceTypes and handed to WorkPeriod as
		/// AttendanceTypes.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		#region Properties

		/// <summary>
		/// Input to every calculation in this fixture. SetupTest replaces it on each call, and each
		/// test passes it unchanged to CalculationEngine.CalculateWorkResults.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }

		#endregion

		/// <summary>
		/// Reads _employee, the two dates and the four lists without checking them. If
		/// SetupEmployee has not run, _fromDateTime is still DateTime.MinValue and AddDays(-1)
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		private void SetupTest()
		{
			// Each test calls SetupEmployee and SetupTest again, so every test gets a new
			// WorkPeriod built from fresh lists rather than one shared with an earlier test.
			if (WorkPeriod != null)
			{
				// The object assigned below replaces this reference anyway. The only visible
				// effect of clearing it first is that WorkPeriod ends up null, rather than keeping
				// the old period, if the initializer throws.
				this.WorkPeriod = null;
			}

			// The window is widened by one day on each side so the night shift, which starts on
			// Jan 14 and ends after midnight on Jan 15, falls wholly inside the calculated period.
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
		/// Runs the same two setup steps the tests call directly, in the same order, since
		/// SetupTest reads the fields that SetupEmployee fills.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}
		/// <summary>
		/// Event codes link clock events to periods: an event whose code equals a type's
		/// BeginEventCode opens that type. Here the entry event (code 0) opens PR and the exit
		/// event (code 16) opens PP. Changing either code here or on the events changes which
		/// period the worked time is booked under.
		/// </summary>
		private void setupAttendanceTypes()
		{
			// A new list is created on each call, so running SetupEmployee for the next test does
			// not append a second copy of every type.
			this._attendancetypes = new List<TaAttendancePeriod>();

			// Each row's Code equals its PredefinedCode. The Code strings are what the tests pass
			// to GetAttendanceSumCalcTimePeriod, so renaming PR or N1 to N5 here breaks the
			// matching assertion.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 1, Code = "PR", Name="Praca", ShortName="", Color= -4207141, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 1, BeginEventCode= 0, PredefinedCode="PR", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// Apart from ids, codes, names and colour, the PR and PP rows differ only in
			// ToWorkTime: true for PR, false for PP.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 2, Code = "PP", Name="Poza pracą", ShortName="", Color= -1286, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 2, BeginEventCode= 16, PredefinedCode="PP", ToWorkTime= false, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// Among the rows that have a starting event, every BeginEventCode is distinct, so any
			// event code matches at most one type. The value -1 is shared only by the absence
			// rows.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 3, Code = "WS", Name="Wyjście służbowe", ShortName="", Color= -4565549, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 3, BeginEventCode= 17, PredefinedCode="WS", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// SN, PO and US2 are the only rows with IsBreak set. Of the two breaks SN and PO, only
			// SN keeps ToWorkTime true.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 4, Code = "SN", Name="Śniadanie", ShortName="", Color= -10496, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 4, BeginEventCode= 18, PredefinedCode="SN", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= true, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 5, Code = "PO", Name="Przerwa obiadowa", ShortName="", Color= -2448096, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 5, BeginEventCode= 19, PredefinedCode="PO", ToWorkTime= false, Holiday= false, ToLeaveAllowance= false, IsBreak= true, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// Among the event-opened types, only PP, PO and ZP have ToWorkTime false.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 6, Code = "ZP", Name="Zwolnienie się pracownika", ShortName="", Color= -38476, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 11, BeginEventCode= 25, PredefinedCode="ZP", ToWorkTime= false, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// AttendanceTypeId and BeginEventId follow separate numberings: this row pairs id 7
			// with event id 12, and the next pairs id 8 with event id 18.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 7, Code = "DYZ", Name="Dyżur", ShortName="", Color= -6987, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 12, BeginEventCode= 26, PredefinedCode="DYZ", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// WSZ uses event code 150, which lies outside the ranges used by the other rows (0 to
			// 37 and 101 to 105).
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 8, Code = "WSZ", Name="Wyjście służbowe z automatycznym zamknięciem", ShortName="", Color= -2252579, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 18, BeginEventCode= 150, PredefinedCode="WSZ", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// US1 to US5 take the consecutive event codes 101 to 105.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 9, Code = "US1", Name="Użytkownika1", ShortName="", Color= -11861886, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 13, BeginEventCode= 101, PredefinedCode="US1", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 10, Code = "US2", Name="Przerwa na karmienie", ShortName="", Color= -989556, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 14, BeginEventCode= 102, PredefinedCode="US2", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= true, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name="Użytkownika3", ShortName="", Color= -3851, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 15, BeginEventCode= 103, PredefinedCode="US3", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 12, Code = "US4", Name="Użytkownika4", ShortName="", Color= -1015680, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 16, BeginEventCode= 104, PredefinedCode="US4", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 13, Code = "US5", Name="Przerwa ", ShortName="", Color= -329006, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 17, BeginEventCode= 105, PredefinedCode="US5", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// Ids 31 and 32 come before 26 to 30 in the list, so list position does not follow
			// AttendanceTypeId. The tests look types up by Code, not by position or id.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 31, Code = "PNP", Name="Przerwa na papierosa", ShortName="", Color= -5658199, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 22, BeginEventCode= 36, PredefinedCode="PNP", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 32, Code = "P15", Name="Przerwa do 15 min", ShortName="", Color= -4684277, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 23, BeginEventCode= 37, PredefinedCode="P15", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.WorkingTime});
			// The N1 to N5 types are the only ones of kind Overtime_WorkingAdditional. The
			// overtime tests expect each of them to sum to zero.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name="Nadgodziny 50%", ShortName="", Color= -657931, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 6, BeginEventCode= 20, PredefinedCode="N1", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Overtime_WorkingAdditional});
			// N1 to N5 take event codes 20 to 24. The only events built below carry codes 0 and
			// 16, so no event in this fixture opens any overtime type directly.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 27, Code = "N2", Name="Nadgodziny 100%", ShortName="", Color= -1842205, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 7, BeginEventCode= 21, PredefinedCode="N2", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Overtime_WorkingAdditional});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 28, Code = "N3", Name="Nadgodziny 3", ShortName="", Color= -3618616, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 8, BeginEventCode= 22, PredefinedCode="N3", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Overtime_WorkingAdditional});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 29, Code = "N4", Name="Nadgodziny 4", ShortName="", Color= -9605779, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 9, BeginEventCode= 23, PredefinedCode="N4", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Overtime_WorkingAdditional});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 30, Code = "N5", Name="Nadgodziny 5", ShortName="", Color= -5526613, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.WorkingTime, BeginEventId= 10, BeginEventCode= 24, PredefinedCode="N5", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Overtime_WorkingAdditional});
			// Absence types have no starting event, so their BeginEventId and BeginEventCode are
			// -1. None of them is used, because the absence list is left empty.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 14, Code = "NN", Name="Nieobecność nieusprawiedliwiona", ShortName="", Color= -16777216, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="NN", ToWorkTime= false, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 15, Code = "NU", Name="Nieobecność usprawiedliwiona", ShortName="", Color= -1468806, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="NU", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 16, Code = "DE", Name="Delegacja", ShortName="", Color= -12042869, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="DE", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			// Holiday is true only for ONC and the leave rows UW, UWZ, UM, UT, UWY, UB and UO. It
			// is false for every event-opened type.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 17, Code = "ONC", Name="Opieka nad członkiem rodziny", ShortName="", Color= -3308225, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="ONC", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 18, Code = "KR", Name="Krwiodastwo", ShortName="", Color= -16777216, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="KR", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 19, Code = "UW", Name="Urlop wypoczynkowy", ShortName="", Color= -12799119, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UW", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 20, Code = "UWZ", Name="Urlop na żądanie", ShortName="", Color= -8355840, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UWZ", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 21, Code = "UM", Name="Urlop macierzyński", ShortName="", Color= -14634326, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UM", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 22, Code = "UT", Name="Urlop tacierzyński", ShortName="", Color= -10510688, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UT", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 23, Code = "UWY", Name="Urlop wychowawczy", ShortName="", Color= -13676721, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UWY", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			// UB and NN are the only absence rows with ToWorkTime false.
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 24, Code = "UB", Name="Urlop bezpłatny", ShortName="", Color= -16713062, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UB", ToWorkTime= false, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 25, Code = "UO", Name="Urlop okolicznościowy", ShortName="", Color= -6632142, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="UO", ToWorkTime= true, Holiday= true, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
			this._attendancetypes.Add(new TaAttendancePeriod { AttendanceTypeId = 33, Code = "CH", Name="Zwolnienie chorobowe", ShortName="", Color= -5103070, PeriodType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.TaAttendancePeriodType.PotentialAbsence, BeginEventId= -1, BeginEventCode= -1, PredefinedCode="CH", ToWorkTime= true, Holiday= false, ToLeaveAllowance= false, IsBreak= false, AttendanceType= Dratara.Infrastructure.TimeAndAttendance.WorkHistory.AdditionalsType.Absence});
		}
		/// <summary>
		/// Builds one employee with a one-day calendar for Jan 14, 2015, and two clock events that
		/// span midnight. _fromDateTime and _toDateTime are both midnight of that day; SetupTest
		/// adds the one-day margin.
		/// </summary>
		private void SetupEmployee()
		{
			// Both bounds are set to midnight of the same day, which makes the test window one
			// calendar day before SetupTest widens it.
			_fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
			_toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);

			// EmploymentDate (Jan 1, 2015) lies before the test day, and DismissDate is left at
			// DateTime.MinValue. The calendar starts with an empty CalendarDays list, which the
			// single day definition below fills.
			this._employee = new TaEmployee()
				{
					EmployeeId = 3,
					EmployeeTaid = "004",
					LastName = "Testowy",
					FirstName = "Jan",
					Calendar = new TaCalendar
						{
							CalendarId = 0,
							CalendarName="Kalendarz_001",
							CalendarYear=2015,
							CalendarDays = new List<TaCalendarWorkDayDef>()
						},
					Groupid = 3,
					EmploymentDate = new DateTime(2015, 1, 1, 11, 18, 17),
					DismissDate = DateTime.MinValue
				};


			// Three-shift working day with an 8 h norm. The first shift starts at 06:00 on Jan 14,
			// so with 8 h shifts the third shift runs 22:00 to 06:00. The clock-in at 23:07 falls
			// in that shift.
			var oCalDay = new TaCalendarWorkDayDef()
			{
				WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
				DayDefinitionId = 1280,
				Code = "DR1",
				Name = "Dzień roboczy 3 zmiany",
				ColorCode = -7876870,
				WorkDayType = TaWorkDayType.WorkingDay,
				WorkingTimeType = TaWorkingTimeType.MultiShift,
				DayDefBegin = DateTime.MinValue,
				DayDefEnd = DateTime.MinValue,
				StartWork = new DateTime(2000, 1, 1, 0, 0, 0),
				EndWork = new DateTime(2000, 1, 2, 0, 0, 0),
				TimeForExit = 0,
				LaterExitTime = DateTime.MinValue,
				EarlierEntryTime = DateTime.MinValue,
				OvertimeCalcType = 0,
				WorkHoursNorm = new TimeSpan(8, 0, 0),
				NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
				NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
				NumberOfShifts = 3,
				BegFirstShiftDate = new DateTime(2015, 1, 14, 6, 0, 0),
				BegEndWorkHour = new DateTime(2000, 1, 1, 0, 0, 0),
				BeginWorkPrecisionEnabled = false,
				EndWorkPrecisionEnabled = false,
				BeginWorkPrecision = 30,
				EndWorkPrecision = 30,
				BeginWorkMargin = 5,
				EndWorkMargin = 25,
				DelayAfterTime = new DateTime(1, 1, 1, 6, 4, 0),
				EarlierExitBeforeTime = new DateTime(1, 1, 1, 13, 57, 0),
				SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
				Breaks = new List<TaAttendanceInterval>(),
				Overtimes = new List<TaAttendanceInterval>(),
				Shifts = new List<TaManualShift>(),
				ListNormativeMinConstraints = new List<TaConstraint>(),
				ListNormativeMaxConstraints = new List<TaConstraint>()
			};
			// The calendar holds only this day. Changing WorkDayDate away from Jan 14 would leave
			// the events with no day definition.
			this._employee.Calendar.CalendarDays.Add(oCalDay);
			#region AttendanceTypes
			// Calling it from here rebuilds the type table together with the employee and events
			// on every test, so all input for a calculation comes from one setup pass.
			setupAttendanceTypes();
			#endregion
			// Both events refer back to _employee through AnEmployee. The entry is added before
			// the exit, so the list is in time order.
			this._events = new List<TaEvent>();

			// Clock-in. EventCode 0 matches BeginEventCode of PR (work).
			this._events.Add(new TaEvent
			{
				EventID = 229,
				AnEmployee = this._employee,
				EventController = new TaControlPoint
						{
							ControlPointId = 0,
							ControlPointTaid = "3",
							Address = 3,
							Name = "Wejście Produkcja",
							IsActive = false,
							AttypeId = 0,
							IpAddress = "",
							IpPort = 0
						},
				EventDate = new DateTime(2015, 1, 14, 23, 7, 20),
				IsDeleted = false,
				TaType = new TaEventType
					{
						EventTypeId = 1,
						EventCode = 0,
						EventName = "Wejście"
					}
			});

			// Clock-out on the next calendar day. EventCode 16 matches BeginEventCode of PP
			// (outside work), which ends the PR period.
			this._events.Add(new TaEvent
			{
				EventID = 242,
				AnEmployee = this._employee,
				EventController = new TaControlPoint
						{
							ControlPointId = 0,
							ControlPointTaid = "4",
							Address = 4,
							Name = "Wyjście Produkcja",
							IsActive = false,
							AttypeId = 0,
							IpAddress = "",
							IpPort = 0
						},
				EventDate = new DateTime(2015, 1, 15, 4, 30, 20),
				IsDeleted = false,
				TaType = new TaEventType
					{
						EventTypeId = 2,
						EventCode = 16,
						EventName = "Wyjście"
					}
			});
			// No absences and no holidays. Jan 14, 2015 is a Wednesday, so the Sunday and holiday
			// test expects zero.
			this._absences = new List<TaAbsence>();
			this._holidays = new List<TaHoliday>();
		}
		
		/// <summary>
		/// Each test rebuilds all input and runs its own calculation, so its result does not depend
		/// on which tests NUnit ran before it.
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeOK()
		{
			SetupEmployee();
			SetupTest();
			// The return value of CalculateWorkResults, if any, is not used. The figures are read
			// afterwards through CalculationEngine.WorkHistory(), so this call must come before
			// any query.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// GetCalcTimePeriod gives the computed work time. The next test queries GetTimePeriod
			// for the same stint and expects the same value.
			var calcWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// Expected 5:23 is the single clock-in to clock-out pair: 23:07:20 on Jan 14 to
			// 04:30:20 on Jan 15 is 5 h 23 min exactly, with no breaks between.
			Assert.AreEqual(new TimeSpan(5, 23, 0), calcWorkTime);
	
		}

		/// <summary>
		/// Same setup and calculation as the previous test; only the query differs.
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			// Setup and calculation must run again here, because this test may run alone or after
			// a test that left a different WorkPeriod.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var timeOfWork = CalculationEngine.WorkHistory().GetTimePeriod();
			// The total time equals the computed time here, because nothing in the stint is
			// excluded from work time.
			Assert.AreEqual(new TimeSpan(5, 23, 0), timeOfWork);
	
		}

		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// All 5:23 is booked under PR, since no break or other type is opened between the
			// entry and the exit.
			var timeOfWorkAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(5, 23, 0), timeOfWorkAttendance);
		}

	
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			var timeOfNightTime = CalculationEngine.WorkHistory().GetNightTime();
			// The day definition sets night time from 22:00 to 06:00. The stint from 23:07:20 to
			// 04:30:20 lies wholly inside that window, so the whole 5:23 is expected as night
			// time.
			Assert.AreEqual(new TimeSpan(5, 23, 0), timeOfNightTime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// 5:23 is below the 8 h norm, so no overtime is expected, either in total or under any
			// N code.
			var timeOfOvertime = CalculationEngine.WorkHistory().GetOvertimesSum();
			// The figure is compared as a TimeSpan, so any non-zero overtime, even seconds, fails
			// this test.
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfOvertime);
		}
		
		/// <summary>
		/// The five N-code tests are identical apart from the code string passed to
		/// GetAttendanceSumCalcTimePeriod.
		/// </summary>
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N1 is the row with AttendanceTypeId 26 and event code 20 in the type table.
			var timeOfOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfOvertime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N2 is the row with AttendanceTypeId 27 and event code 21.
			var timeOfOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfOvertime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N3 is the row with AttendanceTypeId 28 and event code 22.
			var timeOfOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfOvertime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N4 is the row with AttendanceTypeId 29 and event code 23.
			var timeOfOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfOvertime);
		}
		
		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// N5 is the row with AttendanceTypeId 30 and event code 24.
			var timeOfOvertime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfOvertime);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// SundayAndHolidayStartTime on the day definition is 06:00. The stint runs from
			// Wednesday evening to 04:30:20 on Thursday, Jan 15, so it touches neither a Sunday
			// nor a listed holiday.
			var timeOfHolidays=CalculationEngine.WorkHistory().GetSunAndHolidays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), timeOfHolidays);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// DelayAfterTime on the day definition is 06:04, four minutes after the first shift's
			// 06:00 start. Two 8 h shifts later, the same offset gives the 22:04 limit of the
			// third shift.
			var timeOfDelaysOK=CalculationEngine.WorkHistory().GetDelays();
			// 1:03 matches the clock-in at 23:07 measured from the 22:04 delay limit of the third
			// shift (23:07:20 - 22:04 = 1:03:20, shown to the minute).
			Assert.AreEqual(new TimeSpan(1, 3, 0), timeOfDelaysOK);
		}

		[Test]
		public void AnastatioArispe2015_01_14_2015_01_14IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// EarlierExitBeforeTime is 13:57, three minutes before the first shift's 14:00 end.
			// The third shift ends 16 h later at 06:00, which puts the same limit at 05:57.
			var timeOfEarlierExitsOK= CalculationEngine.WorkHistory().GetEarlierExits();
			// 1:27 matches the clock-out at 04:30:20 measured to the 05:57 limit of the third
			// shift (1:26:40, shown as 1:27). Measured to 06:00 it would be 1:29:40.
			Assert.AreEqual(new TimeSpan(1, 27, 0), timeOfEarlierExitsOK);
		}

	}
}
