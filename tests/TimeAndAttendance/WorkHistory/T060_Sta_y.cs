/*
 * Builds a one-day NUnit scenario for the time-and-attendance calculation. The employee's calendar
 * has one working day, 2015-01-02, defined as 8:00–17:00 with two breaks. The day also has an
 * entry event at 06:54:30, an exit event at 15:00:40 and an unexcused-absence record, plus a
 * catalogue of attendance types. SetupEmployee fills the private fields, SetupTest packs them into
 * the WorkPeriod property, and each test then runs CalculationEngine.CalculateWorkResults on that
 * period and reads one figure from CalculationEngine.WorkHistory(). Each test rebuilds its inputs
 * in that order, and the assertions expect a total time of eight hours and zero for every other
 * figure checked.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory; 

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// No NUnit setup hook is declared here, so the fields are filled only when a test calls the
	/// setup methods itself; a new test must call SetupEmployee and then SetupTest before it runs
	/// the engine.
	/// </summary>
	[TestFixture]
	public class T060_Stały : TestBase
	{
		/// <summary>
		/// Employee whose calendar holds exactly one day definition; the same instance is
		/// referenced by both events as AnEmployee and by the work period.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// Set to midnight of 2015-01-02 by SetupEmployee; SetupTest moves it one day earlier when
		/// building the period.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// Also midnight of 2015-01-02, equal to the start, so the scenario covers a single day;
		/// SetupTest moves it one day later.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// Created empty, not null, so the period carries no public holidays.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Holds two events built in SetupEmployee: one entry and one exit, in chronological order.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Holds one absence record of type NN dated the same day as the events.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Filled by setupAttendanceTypes with 33 entries; the period receives this same list
		/// object.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;
		
		/// <summary>
		/// Input handed to CalculationEngine.CalculateWorkResults; every SetupTest call replaces it
		/// with a new instance built from the current field values.
		/// </summary>
		public TaWorkPeriod WorkPeriod
		{
			set;get;
		} 

		/// <summary>
		/// Reads every private field, so it must run after SetupEmployee. Called first,
		/// _fromDateTime would still be DateTime.MinValue, and MinValue.AddDays(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}
			// The window runs from 2015-01-01 00:00 to 2015-01-03 00:00, a full day of margin
			// around the single calendar day. The lists are assigned by reference, so the period
			// shares the field list objects rather than holding copies.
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
		/// Runs the two setup steps in the required order: fields first, then the period. The tests
		/// below call the same two steps directly.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Ustawienie rodzajów aktywności
		/// </summary>
		private void setupAttendanceTypes()
		{
			// Order in this list does not follow AttendanceTypeId: 31 and 32 come before 26–30,
			// and 33 is last. Absence entries use -1 for both BeginEventId and BeginEventCode.
			// PR's BeginEventCode 0 and PP's 16 equal the EventCode values of the entry and exit
			// events. IsBreak is true only for SN, PO and US2, and ToWorkTime is false only for
			// PP, PO, ZP, NN and UB. Holiday is true only for ONC, UW, UWZ, UM, UT, UWY, UB and
			// UO. N1–N5 use AttendanceType Additional, other work types use Work, and every
			// absence type uses ExcuasedAbsense.
			_attendancetypes = new List<TaAttendancePeriod>();
			
			// Rodzaje aktywności wewnątrz pracy
			// Praca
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
			
			// Poza pracą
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

			// Wyjście służbowe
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

			// Śniadanie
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

			// Przerwa obiadowa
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

			// Zwolnienie się pracownika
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

			// Dyżur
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

			// Wyjście służbowe z automatycznym zamknięciem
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

			// Użytkownika1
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

			// Przerwa na karmienie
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

			// Użytkownika3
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

			// Użytkownika4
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

			// Przerwa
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

			// Przerwa na papierosa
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

			// Przerwa do 15 min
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

			// Nadgodziny 50%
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
					AttendanceType = AdditionalsType.Additional
			});

			// Nadgodziny 100%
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
					AttendanceType = AdditionalsType.Additional
			});

			// Nadgodziny 3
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
					AttendanceType = AdditionalsType.Additional
			});

			// Nadgodziny 4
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
					AttendanceType = AdditionalsType.Additional
			});

			// Nadgodziny 5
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
					AttendanceType = AdditionalsType.Additional
			});

			// Nieobecności
			// Nieobecność nieusprawiedliwiona
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 14,
					Code = "NN",
					Name = "Nieobecność nieusprawiedliwiona",
					ShortName = "",
					Color = -16777216,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "NN",
					ToWorkTime = false,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Nieobecność usprawiedliwiona
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 15,
					Code = "NU",
					Name = "Nieobecność usprawiedliwiona",
					ShortName = "",
					Color = -1468806,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "NU",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Delegacja
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 16,
					Code = "DE",
					Name = "Delegacja",
					ShortName = "",
					Color = -12042869,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "DE",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Opieka nad członkiem rodziny
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 17,
					Code = "ONC",
					Name = "Opieka nad członkiem rodziny",
					ShortName = "",
					Color = -3308225,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "ONC",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Krwiodawstwo
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 18,
					Code = "KR",
					Name = "Krwiodastwo",
					ShortName = "",
					Color = -16777216,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "KR",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Urlop wypoczynkowy
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 19,
					Code = "UW",
					Name = "Urlop wypoczynkowy",
					ShortName = "",
					Color = -12799119,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UW",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Urlop na żądanie
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 20,
					Code = "UWZ",
					Name = "Urlop na żądanie",
					ShortName = "",
					Color = -8355840,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UWZ",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Urlop macierzyński
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 21,
					Code = "UM",
					Name = "Urlop macierzyński",
					ShortName = "",
					Color = -14634326,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UM",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});
			
			// Urlop tacierzyński
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 22,
					Code = "UT",
					Name = "Urlop tacierzyński",
					ShortName = "",
					Color = -10510688,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UT",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Urlop wychowawczy
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 23,
					Code = "UWY",
					Name = "Urlop wychowawczy",
					ShortName = "",
					Color = -13676721,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UWY",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Urlop bezpłatny
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 24,
					Code = "UB",
					Name = "Urlop bezpłatny",
					ShortName = "",
					Color = -16713062,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UB",
					ToWorkTime = false,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Urlop okolicznościowy
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 25,
					Code = "UO",
					Name = "Urlop okolicznościowy",
					ShortName = "",
					Color = -6632142,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "UO",
					ToWorkTime = true,
					Holiday = true,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});

			// Zwolnienie chorobowe
			_attendancetypes.Add(new TaAttendancePeriod()
			{
				AttendanceTypeId = 33,
					Code = "CH",
					Name = "Zwolnienie chorobowe",
					ShortName = "",
					Color = -5103070,
					PeriodType = TaAttendancePeriodType.Absense,
					BeginEventId = -1,
					BeginEventCode = -1,
					PredefinedCode = "CH",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = false,
					AttendanceType = AdditionalsType.ExcuasedAbsense
			});
		}

		/// <summary>
		/// Creates fresh objects on every call and assigns every field SetupTest reads, calling
		/// setupAttendanceTypes midway. Its result therefore does not depend on what an earlier
		/// test left in the fields.
		/// </summary>
		private void SetupEmployee()
		{
			// Midnight of the scenario day; the time of day is zero here, unlike the event
			// timestamps.
			_fromDateTime = new DateTime(2015, 1, 2);
			// Same value as the start, so from and to describe one calendar day before SetupTest
			// widens them.
			_toDateTime = new DateTime(2015, 1, 2);
			// EmploymentDate and DismissDate are left at DateTime.MinValue. CalendarDays starts
			// empty and receives the single day definition once its breaks are added.
			_employee = new TaEmployee()
			{
				EmployeeId = 2,
					EmployeeTaid = "003",
					LastName = "Testowy",
					FirstName = "Adam",
					Calendar = new TaCalendar()
					{
						CalendarId = 0,
							CalendarName = "Kalendarz_001",
							CalendarYear = 2015,
							CalendarDays = new List<TaCalendarWorkDayDef>()
					},
					Groupid = 2,
					EmploymentDate = DateTime.MinValue,
					DismissDate = DateTime.MinValue
			};

			// DayDefBegin 07:00 and DayDefEnd 18:00 carry the real date 2015-01-02. StartWork
			// 08:00, EndWork 17:00 and the night window 22:00–06:00 carry the date 2000-01-01
			// instead. WorkHoursNorm of 9 hours equals EndWork minus StartWork: 17:00 − 08:00 =
			// 9:00. Both precision flags are false, and Breaks, Overtimes, Shifts and both
			// constraint lists start empty.
			var calendarWorkDayDef = new TaCalendarWorkDayDef()
			{
				WorkDayDate = new DateTime(2015, 1, 2),
					DayDefinitionId = 2920,
					Code = "DR9",
					Name = "Dzień roboczy 8-17 ",
					ColorCode = -10185235,
					WorkDayType = TaWorkDayType.WorkingDay,
					WorkingTimeType = TaWorkingTimeType.Hours12X24,
					DayDefBegin = new DateTime(2015, 1, 2, 7, 0, 0),
					DayDefEnd = new DateTime(2015, 1, 2, 18, 0, 0),
					StartWork = new DateTime(2000, 1, 1, 8, 0, 0),
					EndWork = new DateTime(2000, 1, 1, 17, 0, 0),
					TimeForExit = 0,
					LaterExitTime = DateTime.MinValue,
					EarlierEntryTime = DateTime.MinValue,
					OvertimeCalcType = 0,
					WorkHoursNorm = new TimeSpan(9, 0, 0),
					NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
					NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
					NumberOfShifts = 0,
					BegFirstShiftDate = new DateTime(2015, 1, 2),
					BegEndWorkHour = new DateTime(2000, 1, 1),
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

			// Przerwy
			calendarWorkDayDef.Breaks.Add(new TaAttendanceInterval()
			{
				AttType = TaIntervalType.Break,
					BeginInterval = new DateTime(2015, 1, 2, 10, 00, 00),
					EndInterval = new DateTime(2015, 1, 2, 10, 30, 00),
					AttendanceType = new TaAttendancePeriod()
					{
						AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -10496,
							PeriodType = TaAttendancePeriodType.Work,
							BeginEventId = 4,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false
					},
					Trim = false
			});

			// Second break: 13:00–14:00, one hour, with a type whose ToWorkTime is false. The
			// first break runs 10:00–10:30 with the SN type, whose ToWorkTime is true. Both inline
			// TaAttendancePeriod objects are separate from the catalogue entries. They leave
			// BeginEventCode, IsBreak and AttendanceType unset, so those keep their defaults.
			calendarWorkDayDef.Breaks.Add(new TaAttendanceInterval()
			{
				AttType = TaIntervalType.Break,
					BeginInterval = new DateTime(2015, 1, 2, 13, 00, 00),
					EndInterval = new DateTime(2015, 1, 2, 14, 00, 00),
					AttendanceType = new TaAttendancePeriod()
					{
						AttendanceTypeId = 5,
							Code = "PO",
							Name = "Przerwa obiadowa",
							ShortName = "",
							Color = -2448096,
							PeriodType = TaAttendancePeriodType.Work,
							BeginEventId = 5,
							PredefinedCode = "PO",
							ToWorkTime = false,
							Holiday = false,
							ToLeaveAllowance = false
					},
					Trim = false
			});

			// Attaches the fully built day definition, breaks included, to the employee's
			// calendar; it is the calendar's only day.
			_employee.Calendar.CalendarDays.Add(calendarWorkDayDef);

			//Rodzaje aktywności
			setupAttendanceTypes();

			//Zdarzenia
			_events = new List<TaEvent>();
			// Entry at 06:54:30, which is 5 min 30 s before DayDefBegin 07:00 and 1 h 5 min 30 s
			// before StartWork 08:00. EventTypeId 1 and EventCode 0 equal PR's BeginEventId and
			// BeginEventCode. The control point has ControlPointId 0 and IsActive false.
			_events.Add(new TaEvent()
			{
				EventID = 12,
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
					EventDate = new DateTime(2015, 1, 2, 6, 54, 30),
					IsDeleted = false,
					TaType = new TaEventType()
					{
						EventTypeId = 1,
							EventCode = 0,
							EventName = "Wejście"
					}
			});

			// Exit at 15:00:40, which is 1 h 59 min 20 s before EndWork 17:00. The raw span from
			// the entry is 15:00:40 − 06:54:30 = 8:06:10. EventTypeId 2 and EventCode 16 equal
			// PP's BeginEventId 2 and BeginEventCode 16.
			_events.Add(new TaEvent()
			{
				EventID = 28,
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
					EventDate = new DateTime(2015, 1, 2, 15, 00, 40),
					IsDeleted = false,
					TaType = new TaEventType()
					{
						EventTypeId = 2,
							EventCode = 16,
							EventName = "Wyjście"
					}
			});

			//Nieobecności
			_absences = new List<TaAbsence>();
			// One NN absence dated 2015-01-02, so the same day has both recorded presence and an
			// absence entry. Its inline type is a separate object from catalogue id 14, with fewer
			// properties set.
			_absences.Add(new TaAbsence()
			{
				AbsenceDate = new DateTime(2015, 1, 2),
					AttendanceType = new TaAttendancePeriod()
					{
						AttendanceTypeId = 14,
							Code = "NN",
							Name = "Nieobecność nieusprawiedliwiona",
							ShortName = "",
							Color = -16777216,
							PeriodType = TaAttendancePeriodType.Absense,
							BeginEventId = -1,
							PredefinedCode = "NN",
							ToWorkTime = false,
							Holiday = false,
							ToLeaveAllowance = false
					},
					Name = ""
			});

			// Assigned an empty list rather than left null, because SetupTest copies it straight
			// into the period.
			_holidays = new List<TaHoliday>();
		}


		/// <summary>
		/// Runs the full scenario and checks the figure returned by GetCalcTimePeriod.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_02_2015_01_02IsWorkTimeOK()
		{
			// Fields must be rebuilt before SetupTest copies them into WorkPeriod; the two calls
			// cannot be swapped.
			SetupEmployee();
			SetupTest();

			// Results are read afterwards through CalculationEngine.WorkHistory(), so the
			// calculation must run before any getter is called.
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan calcTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			// Expects zero for this day.
			Assert.AreEqual(new TimeSpan(0, 0, 0), calcTime);
		}

		/// <summary>
		/// Checks the total time reported for the day.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_02_2015_01_02IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
			// Expects exactly 8:00, while the raw distance between the two events is 8:06:10; the
			// assertion pins the engine's reported value, not the raw span.
			Assert.AreEqual(new TimeSpan(8, 0, 0), totalTime);
		}


		/// <summary>
		/// Checks the summed time booked under the PR attendance code.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			// PR is the code of catalogue entry 1, which has ToWorkTime true and AttendanceType
			// Work.
			TimeSpan worktimeAttendanceTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			// Expects no time summed under PR.
			Assert.AreEqual(new TimeSpan(0, 0, 0), worktimeAttendanceTime);
		}

		/// <summary>
		/// Checks night time against the 22:00–06:00 window defined on the day.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_02_2015_01_02IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();
			// The entry at 06:54:30 is after the 06:00 night end and the exit at 15:00:40 is
			// before 22:00; the test expects zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), nightTime);
		}

		/// <summary>
		/// Checks the total of all overtime for the day.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_02_2015_01_02IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan overtime = CalculationEngine.WorkHistory().GetOvertimesSum();
			// Day definition's Overtimes list is empty, and the expected sum is zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), overtime);
		}

		/// <summary>
		/// Checks time booked under N1, a catalogue type with AttendanceType Additional.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan n1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			// Expects zero, like the other overtime codes.
			Assert.AreEqual(new TimeSpan(0, 0, 0), n1);
		}

		/// <summary>
		/// Same pattern as the N1 test, using code N2.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan n2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			// Expects zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), n2);
		}

		/// <summary>
		/// Same pattern, using code N3 from the catalogue.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan n3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			// Expects zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), n3);
		}

		/// <summary>
		/// Same pattern, using code N4.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan n4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			// Expects zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), n4);
		}

		/// <summary>
		/// Same pattern, using code N5, the last of the Additional types.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan n5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			// Expects zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), n5);
		}

		/// <summary>
		/// Checks Sunday and holiday time.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan sunAndHoliday = CalculationEngine.WorkHistory().GetSunAndHolidays();
			// 2015-01-02 is a Friday and the holiday list is empty; the test expects zero.
			Assert.AreEqual(new TimeSpan(0, 0, 0), sunAndHoliday);
		}

		/// <summary>
		/// Checks delays against the day's StartWork.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan sunAndHoliday = CalculationEngine.WorkHistory().GetDelays();
			// Entry at 06:54:30 precedes StartWork 08:00, and the test expects zero delay.
			Assert.AreEqual(new TimeSpan(0, 0, 0), sunAndHoliday);
		}

		/// <summary>
		/// Checks earlier exits for the day.
		/// </summary>
		[Test]
		public void BrandenMckay2015_01_05_2015_01_05IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();

			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
			// Expects zero earlier exits for this day, whose exit event at 15:00:40 precedes the
			// configured EndWork of 17:00.
			Assert.AreEqual(new TimeSpan(0, 0, 0), earlierExits);
		}
	}
}
