/*
 * Builds one working day of attendance input for a single employee and checks the figures that
 * CalculationEngine produces from it. SetupEmployee fills the shared fields: the date bounds, the
 * employee with a one-day calendar, the attendance-type catalogue, four clock events, and empty
 * absence and holiday lists. SetupTest then wraps those fields in a new WorkPeriod. Each test
 * repeats both setup calls, runs CalculateWorkResults on the period and compares one TimeSpan read
 * through WorkHistory() with a fixed expected value. SetupEmployee has to run before SetupTest,
 * because SetupTest only copies the fields that SetupEmployee assigns.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// All tests in this fixture use the same single-day input and differ only in which result they
	/// read. Because each test rebuilds its data, tests do not depend on the order they run in or
	/// on data left by another test.
	/// </summary>
	[TestFixture]
	public class T065_Stały : TestBase
    {
		/// <summary>
		/// Employee whose calendar holds the only working day. The same instance is referenced by
		/// every event and by WorkPeriod, so the events and the period describe one person.
		/// </summary>
		TaEmployee _employee;
		/// <summary>
		/// SetupEmployee sets this and _toDateTime to the same midnight of the test day, so on
		/// their own they span zero time. SetupTest widens the range to cover the day.
		/// </summary>
		DateTime _fromDateTime;
		DateTime _toDateTime;

		/// <summary>
		/// Holidays passed to the period. SetupEmployee assigns an empty list, so no holiday dates
		/// are supplied.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// Clock events in time order. Together with the calendar day they are the attendance input
		/// for the calculation.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Assigned an empty list, so the period carries no absence entries.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Catalogue of 33 attendance types built by setupAttendanceTypes. The calendar break
		/// refers to entry 4 by the same id and code, and the event codes 0 and 16 match the
		/// BeginEventCode of the PR and PP entries.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

		/// <summary>
		/// Rebuilt on every SetupTest call and handed to CalculationEngine.CalculateWorkResults by
		/// each test.
		/// </summary>
		public TaWorkPeriod WorkPeriod { get; set; }
		
		/// <summary>
		/// Holds no setup; every test builds its own data through SetupEmployee and SetupTest.
		/// </summary>
		public T065_Stały()
		{
		}
		
		/// <summary>
		/// Wraps the current fields in a new TaWorkPeriod. The range runs from one day before
		/// _fromDateTime to one day after _toDateTime, so midnight of the test day becomes a
		/// 48-hour window from the previous midnight to the following one. The lists are assigned
		/// by reference, so a later change to one of the field lists would also show through the
		/// period.
		/// </summary>
		private void SetupTest()
		{
			if (WorkPeriod != null)
				WorkPeriod = null;

		    // If SetupEmployee has not run, the fields still hold their default values, and null
		    // lists and a null employee would be stored here.
		    WorkPeriod = new TaWorkPeriod
		    {
		        Employee = _employee,
		        FromDateTime = _fromDateTime.AddDays(-1),
		        ToDateTime = _toDateTime.AddDays(1),
		        Holidays = _holidays,
		        EventsList = _events,
		        Absences = _absences,
		        AttendanceTypes = _attendancetypes,
		    };
		}

		/// <summary>
		/// Runs the same two-step setup that each test performs inline, in the order SetupTest
		/// needs.
		/// </summary>
		public void InitializaData()
		{
			SetupEmployee();
			SetupTest();
		}

		/// <summary>
		/// Creates a new catalogue on each call and replaces any earlier list. Ids 1 to 33 each
		/// occur exactly once, but not in list order: 1–13, then 31 and 32, then 26–30, then 14–25,
		/// then 33. Positive types carry a begin event id and code, and every negative type uses -1
		/// for both.
		/// </summary>
		private void setupAttendanceTypes(){
			_attendancetypes = new List<TaAttendancePeriod>();
			// PR has BeginEventCode 0, which equals the EventCode of both entry events. ToWorkTime
			// is true.
			var atType1 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType1);
			// PP has BeginEventCode 16, which equals the EventCode of both exit events. Unlike PR,
			// ToWorkTime is false.
			var atType2 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType2);
			// WS is a positive work type counted toward work time, with begin event code 17. No
			// shown event uses that code.
			var atType3 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType3);
			// Same id (4) and code (SN) as the break attached to the calendar day. IsBreak is true
			// here and ToWorkTime stays true.
			var atType4 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType4);
			// PO is a break, like SN, but ToWorkTime is false.
			var atType5 = new TaAttendancePeriod()
			{
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType5);
			// For ids 1 to 5, BeginEventId equals AttendanceTypeId. From this entry on the two
			// values differ, for example id 6 with BeginEventId 11.
			var atType6 = new TaAttendancePeriod()
			{
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType6);
			// DYZ uses BeginEventId 12 and code 26. No shown event refers to it.
			var atType7 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType7);
			// WSZ has the largest begin event code in the catalogue, 150.
			var atType8 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType8);
			// US1 to US5 use begin event codes 101 to 105 and BeginEventIds 13 to 17, following
			// ids 9 to 13.
			var atType9 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType9);
			// US2 is the only US type with IsBreak set to true.
			var atType10 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType10);
			var atType11 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType11);
			var atType12 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType12);
			// US5 has IsBreak false, unlike US2, and its Name ends with a trailing space.
			var atType13 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType13);
			// Ids 31 and 32 are added before ids 26 to 30. Anything that reads this list by
			// position instead of by id sees them earlier.
			var atType14 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType14);
			// P15 has id 32 and begin event code 37, directly after PNP's 36.
			var atType15 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Work
            };
			_attendancetypes.Add(atType15);
			// N1 to N5 are the only entries with AttendanceType Overtime50. The tests expect the
			// calculated sum for each of these codes to be zero.
			var atType16 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            };
			_attendancetypes.Add(atType16);
			// N2 shares the Overtime50 AttendanceType with the other N codes.
			var atType17 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            };
			_attendancetypes.Add(atType17);
			var atType18 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            };
			_attendancetypes.Add(atType18);
			var atType19 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            };
			_attendancetypes.Add(atType19);
			var atType20 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Positive,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            };
			_attendancetypes.Add(atType20);
			// First negative entry. Each negative type has no begin event (-1 for id and code) and
			// AttendanceType Absence.
			var atType21 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType21);
			// NU is negative and ToWorkTime is true. NN, the previous entry, has ToWorkTime false.
			var atType22 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType22);
			var atType23 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType23);
			// ONC is the first entry with Holiday set to true.
			var atType24 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType24);
			var atType25 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType25);
			var atType26 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType26);
			var atType27 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType27);
			var atType28 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType28);
			var atType29 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 22,
                Code = "UT",
                Name = "Urlop tacierzyński",
                ShortName = "",
                Color = -10510688,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UT",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType29);
			var atType30 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType30);
			// Among the Holiday-flagged entries, UB is the only one with ToWorkTime false.
			var atType31 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType31);
			var atType32 = new TaAttendancePeriod()
            {
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType32);
			// CH has the highest id, 33, and is added last.
			var atType33 = new TaAttendancePeriod()
			{
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Negative,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Absence
            };
			_attendancetypes.Add(atType33);

		}

		/// <summary>
		/// Assigns every field that SetupTest reads: both date bounds, the employee and calendar,
		/// the attendance types, the events, the absences and the holidays. Each call creates new
		/// objects, so calling it again within the fixture does not add extra calendar days or
		/// events to an earlier list.
		/// </summary>
		private void SetupEmployee()
		{
			// Both bounds are midnight of the test day. SetupTest shifts them outward by a day.
			_fromDateTime = new DateTime(2015, 1, 20, 0, 0, 0);
			_toDateTime = new DateTime(2015, 1, 20, 0, 0, 0);
			// EmploymentDate and DismissDate are both DateTime.MinValue. The calendar starts with
			// an empty CalendarDays list, which wd1 fills below.
			_employee = new TaEmployee
		    {
		        EmployeeId = 7,
		        EmployeeTaid = "007",
		        LastName = "Nowicka",
		        FirstName = "Marta",
				Calendar= new TaCalendar { CalendarId = 6, CalendarName = "[6] Produkcja II", CalendarYear = 2015, CalendarDays = new List<TaCalendarWorkDayDef>()},
		        Groupid = 4,
			    EmploymentDate = DateTime.MinValue,
			    DismissDate = DateTime.MinValue,
			};

			// The only calendar day. It has an 06:00–14:00 shift (8 hours, equal to WorkHoursNorm)
			// inside a 04:00–19:00 day window on the test day. StartWork, EndWork and the night
			// bounds carry a different date, so only their time of day matches the test day.
			// NightTimeBegin (22:00) is later than NightTimeEnd (06:00), so the night span crosses
			// midnight. No event falls inside that span.
			var wd1 = new TaCalendarWorkDayDef
		    {
		        WorkDayDate = new DateTime(2015, 1, 20, 0, 0, 0),
		        DayDefinitionId = 1632,
		        Code = "Z1",
		        Name = "Zmiana 06:00 - 14:00",
		        ColorCode = -989556,
		        WorkDayType = TaWorkDayType.Work,
		        WorkingTimeType = TaWorkingTimeType.DayTime,
		        DayDefBegin = new DateTime(2015, 1, 20, 4, 0, 0),
		        DayDefEnd = new DateTime(2015, 1, 20, 19, 0, 0),
		        StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
		        EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
		        TimeForExit = 0,
		        LaterExitTime = DateTime.MinValue,
		        EarlierEntryTime = DateTime.MinValue,
		        OvertimeCalcType = 0,
				WorkHoursNorm = new TimeSpan(8, 0, 0),
		        NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
		        NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
		        NumberOfShifts = 0,
		        BegFirstShiftDate = new DateTime(2015, 1, 20, 0, 0, 0),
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
			    ListNormativeMaxConstraints = new List<TaConstraint>(),                    
		    };
			
			// Adds one 15-minute break, 09:00–09:15, typed SN. Its TaAttendancePeriod is a
			// separate object from catalogue entry 4 and matches it only by id and code. The same
			// 15 minutes separate the expected total work time (7:06) from the expected PR time
			// (6:51).
			wd1.Breaks.Add(new TaAttendanceInterval
		    {
		        AttType = TaIntervalType.Attendance,
		        BeginInterval = new DateTime(2015, 1, 20, 9, 0, 0),
		        EndInterval = new DateTime(2015, 1, 20, 9, 15, 0),
		        AttendanceType = new TaAttendancePeriod
		        {
		            AttendanceTypeId = 4,
		            Code = "SN",
		            Name = "Śniadanie",
		            ShortName = "",
		            Color = -10496,
		            PeriodType = TaAttendancePeriodType.Positive,
		            BeginEventId = 4,
		            PredefinedCode = "SN",
		            ToWorkTime = true,
		            Holiday = false,
		            ToLeaveAllowance = false,
		        },
		        Trim = false,
		    });
			
			// The day is added by reference, so the break added above is visible through the
			// employee's calendar.
			_employee.Calendar.CalendarDays.Add(wd1);

			// Built after the employee. It reads none of the fields set above, so this position
			// does not matter to its content.
			setupAttendanceTypes();

			// Four events in time order: exit 06:19, entry 06:54, entry 12:00:50, exit 15:19. The
			// two entries follow each other with no exit between them.
			_events = new List<TaEvent>();
			// Exit event (code 16), 19 minutes after the 06:00 shift start. It is the earliest
			// event of the day.
			_events.Add(new TaEvent
		    {
		        EventID = 364,
		        AnEmployee = _employee,
		        EventController = new TaControlPoint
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
		        EventDate = new DateTime(2015, 1, 20, 6, 19, 0),
		        IsDeleted = false,
		        TaType = new TaEventType
		        {
		            EventTypeId = 2,
		            EventCode = 16,
		            EventName = "Wyjście"
		        },
		    });
			// Entry event (code 0), 35 minutes after the preceding exit.
			_events.Add(new TaEvent
		    {
		        EventID = 366,
		        AnEmployee = _employee,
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
		        EventDate = new DateTime(2015, 1, 20, 6, 54, 0),
		        IsDeleted = false,
		        TaType = new TaEventType
		        {
		            EventTypeId = 1,
		            EventCode = 0,
		            EventName = "Wejście"
		        },
		    });
			// Second entry in a row, with no exit recorded since 06:54. It is the only event with
			// seconds (50) in its time.
			_events.Add(new TaEvent
		    {
		        EventID = 374,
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
		        EventDate = new DateTime(2015, 1, 20, 12, 0, 50),
		        IsDeleted = false,
		        TaType = new TaEventType
		        {
		            EventTypeId = 1,
		            EventCode = 0,
		            EventName = "Wejście"
		        },
		    });
			// Final exit (code 16), 1 hour 19 minutes after the 14:00 shift end.
			_events.Add(new TaEvent
		    {
		        EventID = 385,
		        AnEmployee = _employee,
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
		        EventDate = new DateTime(2015, 1, 20, 15, 19, 0),
		        IsDeleted = false,
		        TaType = new TaEventType
		        {
		            EventTypeId = 2,
		            EventCode = 16,
		            EventName = "Wyjście"
		        },
		    });

			// Absences and holidays are empty but not null, so the period receives real lists.
			_absences = new List<TaAbsence>();
			_holidays = new List<TaHoliday>();
		}

		#region Testy

		/// <summary>
		/// Expects 7:06. That figure equals the span from the 06:19 event to the 14:00 shift end
		/// (7:41), less the 35 minutes between the 06:19 exit and the 06:54 entry.
		/// </summary>
		[Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsWorkTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			TimeSpan r = new TimeSpan(7, 6, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects 9:00, which is exactly the span from the first event at 06:19 to the last at
	    /// 15:19.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetTimePeriod();
			TimeSpan r = new TimeSpan(9, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects 6:51 for code PR, which is the 7:06 checked in the first test less the 15-minute
	    /// SN break from 09:00 to 09:15.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			TimeSpan r = new TimeSpan(6, 51, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects no night time. Every event lies between 06:19 and 15:19, outside the 22:00–06:00
	    /// night span.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetNightTime();
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects no overtime, even though the last exit is 1:19 after the 14:00 shift end. The
	    /// calendar day's Overtimes list is empty.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetOvertimesSum();
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects a zero sum for code N1, the first of the Overtime50 entries.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects a zero sum for code N2.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects a zero sum for code N3.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects a zero sum for code N4.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects a zero sum for code N5, the last of the Overtime50 entries.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects zero Sunday-and-holiday time. No holidays are supplied, and the day sets
	    /// SundayAndHolidayStartTime to 05:00.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsSunAndholidayOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetSunAndHolidays();
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects no delays, although the first event is at 06:19, after the 06:00 start. That
	    /// event is an exit, and the next event is the entry at 06:54.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsDelaysOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetDelays();
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}

	    /// <summary>
	    /// Expects no earlier exits. The final exit at 15:19 comes after the 14:00 shift end.
	    /// </summary>
	    [Test]
	    public void LucindeChevere2015_01_20_2015_01_20IsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);

			TimeSpan v = CalculationEngine.WorkHistory().GetEarlierExits();
			TimeSpan r = new TimeSpan(0, 0, 0);

			Assert.AreEqual(r, v);
		}
		#endregion
	}
}
