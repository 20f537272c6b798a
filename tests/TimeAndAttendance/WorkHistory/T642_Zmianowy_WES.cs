/*
 * Runs the time-and-attendance calculation engine for one shift employee who has two badge events
 * on a calendar day typed DayOff, and checks each total the engine reports. Every test first calls
 * SetupEmployee, which rebuilds the calendar, the attendance dictionary and the events into
 * instance fields. It then calls SetupTest, which copies those fields into a new WorkPeriod
 * widened by a day on each side. Next it calls CalculationEngine.CalculateWorkResults, and finally
 * it reads one figure back through CalculationEngine.WorkHistory(). The expected figures fit
 * together: work time and total time are 8:30, split into 0:05 of PR and 8:25 of N2, and every
 * other checked figure is zero.
 */
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// Fixture for a shift employee who badges in on 26 June 2021 through the entry point mapped to
	/// WES and out through a plain exit. Every test rebuilds the employee, the calendar and the
	/// work period before it runs, so no state carries over from one test to the next.
	/// </summary>
	[TestFixture]
	public class T642_Zmianowy_WES : TestBase
	{
		/// <summary>
		/// These fields are filled again on each SetupEmployee call and handed to the work period
		/// by SetupTest. Each test must call SetupEmployee first, or SetupTest would pass null
		/// lists to the engine.
		/// </summary>
		private TaEmployee _employee;
		/// <summary>
		/// SetupEmployee sets this to midnight of the day under test. SetupTest subtracts one day
		/// from it, so the period handed to the engine starts a full day before the 15:00 entry
		/// event.
		/// </summary>
		private DateTime _fromDateTime;
		/// <summary>
		/// This holds the same midnight as _fromDateTime, not the end of that day. Only the one-day
		/// widening in SetupTest carries the window past the 23:30 exit. Without the widening, the
		/// period's range would be a single instant at midnight, and both events would fall after
		/// it.
		/// </summary>
		private DateTime _toDateTime;
		/// <summary>
		/// This list stays empty in this scenario. The Sunday/holiday assertion therefore runs with
		/// no holidays supplied, and nothing in this list can make that day a holiday.
		/// </summary>
		private List<TaHoliday> _holidays;
		/// <summary>
		/// The entry event is added before the exit event, so the list is in time order. Both
		/// events fall on the same day and point to the same employee instance that the work period
		/// carries.
		/// </summary>
		private List<TaEvent> _events;
		/// <summary>
		/// Day-long absences. The list is empty, so none of the absence-type entries in the
		/// dictionary has an absence record to attach to.
		/// </summary>
		private List<TaAbsence> _absences;
		/// <summary>
		/// Hourly absences. This list is also empty, so the two badge events are the only time
		/// records the engine receives.
		/// </summary>
		private List<TaAbsenceHourly> _absenceHours;
		/// <summary>
		/// The dictionary built by setupAttendanceTypes. SetupTest passes it on as AttendanceTypes.
		/// The tests look up results by the Code strings it defines, never by AttendanceTypeId or
		/// by list position.
		/// </summary>
		private List<TaAttendancePeriod> _attendancetypes;

/// <summary>
/// This is the input handed to CalculationEngine.CalculateWorkResults. SetupTest replaces it with a
/// new instance on each call.
/// </summary>
public TaWorkPeriod WorkPeriod
		{
			// The property is public and has a setter. Code outside this class can read the period
			// that SetupTest built, or replace it before CalculateWorkResults is called.
			get;
			set;
		}

/// <summary>
/// Runs the same two steps, in the same order, that each test runs itself. SetupTest reads the
/// fields that SetupEmployee fills, so SetupEmployee has to come first.
/// </summary>
public void InitializaData()
		{
			SetupEmployee();
			// SetupTest only reads the fields. Calling it again without SetupEmployee first would
			// reuse the same employee, calendar and lists instead of fresh ones.
			SetupTest();
		}

		/// <summary>
		/// Builds the work period from the current fields. The window is widened by one day on each
		/// side. With both dates at 26 June 00:00, it runs from 25 June 00:00 to 27 June 00:00,
		/// which covers the 15:00–23:30 events on the 26th.
		/// </summary>
		private void SetupTest()
		{
			// Any earlier period is dropped, so a test never sees results built from a previous
			// setup.
			if (WorkPeriod != null)
			{
				WorkPeriod = null;
			}
			// The employee and the lists are assigned by reference, not copied. Anything that
			// later changes a field's list, the engine included, is therefore seen both through
			// that field and through WorkPeriod.
			WorkPeriod = new TaWorkPeriod
			{
				Employee = _employee,
				FromDateTime = _fromDateTime.AddDays(-1.0),
				ToDateTime = _toDateTime.AddDays(1.0),
				Holidays = _holidays,
				EventsList = _events,
				Absences = _absences,
				HourlyAbsences = _absenceHours,
				AttendanceTypes = _attendancetypes
			};
		}

		/// <summary>
		/// Dictionary of attendance types the engine resolves events and codes against. The tests
		/// query by Code ("PR", "WES", "N1"…"N5"), so those codes must stay unique and unchanged.
		/// BeginEventId ties a type to an event type. The WES entry (BeginEventId 21,
		/// BeginEventCode 151) matches the entry event used in SetupEmployee, and PP (2/16) matches
		/// the exit event.
		/// </summary>
		private void setupAttendanceTypes()
		{
			// A new list is created on every call. Running setup twice never leaves two entries
			// with the same Code in the dictionary that the tests query.
			_attendancetypes = new List<TaAttendancePeriod>();
				// PR counts toward work time. Its calculated sum is expected to be 0:05 in this
				// scenario.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 1,
						Code = "PR",
						Name = "Praca",
						ShortName = "",
						Color = -1052689,
						PeriodType = 0,
						BeginEventId = 1,
						BeginEventCode = 0,
						PredefinedCode = "PR",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// PP is not counted as work time. Its event id and code (2 and 16) are the same
				// ones carried by the exit event at 23:30.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 2,
						Code = "PP",
						Name = "Poza pracą",
						ShortName = "",
						Color = -1910585,
						PeriodType = 0,
						BeginEventId = 2,
						BeginEventCode = 16,
						PredefinedCode = "PP",
						ToWorkTime = false,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// WS counts as work time and is not a break. Its 3/17 event pair matches neither
				// badge event, so nothing in this scenario starts a WS period.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 3,
						Code = "WS",
						Name = "Wyjście służbowe",
						ShortName = "",
						Color = -16711681,
						PeriodType = 0,
						BeginEventId = 3,
						BeginEventCode = 17,
						PredefinedCode = "WS",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// SN is a break that still counts as work time. The SN copies inside each day's
				// normative constraints share its AttendanceTypeId 4 and Code "SN". They carry
				// BeginEventCode -1 instead of the 18 set here, so they are separate instances
				// that do not agree with this entry field for field.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 4,
						Code = "SN",
						Name = "Śniadanie",
						ShortName = "",
						Color = -8388652,
						PeriodType = 0,
						BeginEventId = 4,
						BeginEventCode = 18,
						PredefinedCode = "SN",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = true,
						AttendanceType = AdditionalsType.WorkTime
					});
				// PO is a break that does not count as work time, the opposite of SN on that flag.
				// The 23rd is the one calendar day that constrains PO, and it does so through its
				// own copy of this entry.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 5,
						Code = "PO",
						Name = "Przerwa obiadowa",
						ShortName = "",
						Color = -983041,
						PeriodType = 0,
						BeginEventId = 5,
						BeginEventCode = 19,
						PredefinedCode = "PO",
						ToWorkTime = false,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = true,
						AttendanceType = AdditionalsType.WorkTime
					});
				// ZP neither counts as work time nor is a break. Its AttendanceTypeId (6) and
				// BeginEventId (11) differ, so when new types are added these two fields must not
				// be treated as interchangeable.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 6,
						Code = "ZP",
						Name = "Wyjście prywatne",
						ShortName = "",
						Color = -657956,
						PeriodType = 0,
						BeginEventId = 11,
						BeginEventCode = 25,
						PredefinedCode = "ZP",
						ToWorkTime = false,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// DYZ counts as work time and is not a break. Its 12/26 pair is carried by neither
				// badge event, so it has nothing to match in this scenario.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 7,
						Code = "DYZ",
						Name = "Dyżur",
						ShortName = "",
						Color = -32944,
						PeriodType = 0,
						BeginEventId = 12,
						BeginEventCode = 26,
						PredefinedCode = "DYZ",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// The WSZ pair, 18/150, sits close to the WES pair, 21/151. Only the WES pair
				// equals the entry event's type and code. Editing either pair, or the entry event,
				// changes which type the entry corresponds to.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 8,
						Code = "WSZ",
						Name = "Wyjście służbowe z automatycznym zamknięciem",
						ShortName = "",
						Color = -8388480,
						PeriodType = 0,
						BeginEventId = 18,
						BeginEventCode = 150,
						PredefinedCode = "WSZ",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// US1 is a break that does not count as work time. Among the break types, only US1
				// and PO have ToWorkTime false. SN, US2, US3 and PNP are breaks that count as work
				// time.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 9,
						Code = "US1",
						Name = "Szatnia",
						ShortName = "",
						Color = -10185235,
						PeriodType = 0,
						BeginEventId = 13,
						BeginEventCode = 101,
						PredefinedCode = "US1",
						ToWorkTime = false,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = true,
						AttendanceType = AdditionalsType.WorkTime
					});
				// US2 is a break counted as work time, with the 14/102 pair. Neither badge event
				// carries that pair.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 10,
						Code = "US2",
						Name = "Przerwa na karmienie",
						ShortName = "",
						Color = -16129,
						PeriodType = 0,
						BeginEventId = 14,
						BeginEventCode = 102,
						PredefinedCode = "US2",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = true,
						AttendanceType = AdditionalsType.WorkTime
					});
				// US3 is also the type attached to MoveEntry and MoveExit on every calendar day.
				// Those copies repeat this entry field for field, including the 15/103 pair,
				// unlike the SN and N2 copies, which change BeginEventCode to -1.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 11,
						Code = "US3",
						Name = "Czas na karmienie",
						ShortName = "",
						Color = -7722014,
						PeriodType = 0,
						BeginEventId = 15,
						BeginEventCode = 103,
						PredefinedCode = "US3",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = true,
						AttendanceType = AdditionalsType.WorkTime
					});
				// US4 counts as work time and is not a break. Its 16/104 pair is unused by the
				// events in this scenario.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 12,
						Code = "US4",
						Name = "Użytkownika 4",
						ShortName = "",
						Color = -5952982,
						PeriodType = 0,
						BeginEventId = 16,
						BeginEventCode = 104,
						PredefinedCode = "US4",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// US5 ends the run of user types whose event codes go from 101 to 105, in step
				// with event ids 13 to 17. Keeping the run unbroken leaves 151 on the entry event
				// matched by WES alone.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 13,
						Code = "US5",
						Name = "Użytkownika 5",
						ShortName = "",
						Color = -10510688,
						PeriodType = 0,
						BeginEventId = 17,
						BeginEventCode = 105,
						PredefinedCode = "US5",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// PNP has AttendanceTypeId 31, out of sequence with the entries around it. The
				// tests name types only by Code, so the order of entries in this list does not
				// change which entry an assertion reads. PNP is a break counted as work time.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 31,
						Code = "PNP",
						Name = "Przerwa na papierosa",
						ShortName = "",
						Color = -64,
						PeriodType = 0,
						BeginEventId = 19,
						BeginEventCode = 30,
						PredefinedCode = "PNP",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = true,
						AttendanceType = AdditionalsType.WorkTime
					});
				// WES is counted as work time, yet its own calculated sum is expected to be zero.
				// The test therefore relies on the engine moving this time into other types rather
				// than keeping it under WES. Its id and code (21 and 151) must keep matching the
				// entry event.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 36,
						Code = "WES",
						Name = "Wejście służbowe z automatycznym otwarciem",
						ShortName = "",
						Color = -32,
						PeriodType = 0,
						BeginEventId = 21,
						BeginEventCode = 151,
						PredefinedCode = "WES",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.WorkTime
					});
				// The overtime types N1–N6 use AdditionalsType 0, while the ordinary attendance
				// types use 5. Only N2 is expected to be non-zero here.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 26,
						Code = "N1",
						Name = "Nadgodziny 50%",
						ShortName = "",
						Color = -4144960,
						PeriodType = 0,
						BeginEventId = 6,
						BeginEventCode = 20,
						PredefinedCode = "N1",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Overtimes
					});
				// N2 is the type named in the overtime intervals of the calendar days 23, 26 and
				// 27 June. Its calculated sum is expected to be 8:25.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 27,
						Code = "N2",
						Name = "Nadgodziny 100%",
						ShortName = "",
						Color = -8355712,
						PeriodType = 0,
						BeginEventId = 7,
						BeginEventCode = 21,
						PredefinedCode = "N2",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Overtimes
					});
				// N3 is an overtime type with the 8/22 pair, which no event carries. The N3 test
				// expects it to sum to zero.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 28,
						Code = "N3",
						Name = "Praca sobota niedziela",
						ShortName = "",
						Color = -12566464,
						PeriodType = 0,
						BeginEventId = 8,
						BeginEventCode = 22,
						PredefinedCode = "N3",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Overtimes
					});
				// The N4 test expects zero. If any of the 8:25 overtime were routed here instead
				// of to N2, both the N4 test and the N2 test would fail, while the overtime-sum
				// test could still pass.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 29,
						Code = "N4",
						Name = "Nadgodziny 4",
						ShortName = "",
						Color = -3552823,
						PeriodType = 0,
						BeginEventId = 9,
						BeginEventCode = 23,
						PredefinedCode = "N4",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Overtimes
					});
				// N5 is expected to stay at zero, as N3 and N4 are. N1 to N5 each have their own
				// assertion below, but N6 has none.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 30,
						Code = "N5",
						Name = "Czas na wyjście ",
						ShortName = "",
						Color = -6974059,
						PeriodType = 0,
						BeginEventId = 10,
						BeginEventCode = 24,
						PredefinedCode = "N5",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Overtimes
					});
				// N6 has no event id or code (-1), so no badge event can start it directly.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 39,
						Code = "N6",
						Name = "Nadgodziny w godzinach nocnych",
						ShortName = "",
						Color = -8355712,
						PeriodType = 0,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "N6",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Overtimes
					});
				// The entries from here on use PeriodType 1 and AdditionalsType 3. No events or
				// absences in this scenario refer to them, so they only complete the dictionary.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 14,
						Code = "NN",
						Name = "Nieobecność nieusprawiedliwiona",
						ShortName = "",
						Color = -984833,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "NN",
						ToWorkTime = false,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// This entry and every one after it is an absence type with no event pair (-1/-1).
				// NU differs from NN only in counting as work time. Both leave Holiday false.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 15,
						Code = "NU",
						Name = "Nieobecność usprawiedliwiona",
						ShortName = "",
						Color = -332841,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "NU",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// DE counts as work time and has Holiday false. It is one of several absence types
				// with that combination, together with NU, KR, L4, SZ and PZ.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 16,
						Code = "DE",
						Name = "Delegacja",
						ShortName = "",
						Color = -16744320,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "DE",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// ONC is the first absence type in the list with Holiday set to true. It also
				// counts as work time.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 17,
						Code = "ONC",
						Name = "Opieka nad członkiem rodziny",
						ShortName = "",
						Color = -8388652,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "ONC",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// KR counts as work time with Holiday false. Like every absence type here, it has
				// no event id or code.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 18,
						Code = "KR",
						Name = "Krwiodastwo",
						ShortName = "",
						Color = -2804988,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "KR",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UW belongs to the group that combines ToWorkTime with Holiday set. UWZ, UM, UT,
				// UWY, UO, OND and ONC share that combination.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 19,
						Code = "UW",
						Name = "Urlop wypoczynkowy",
						ShortName = "",
						Color = -16744193,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UW",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UWZ has the same flags as UW. Its colour value is the same one the US3 entry
				// uses, so colour does not tell types apart.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 20,
						Code = "UWZ",
						Name = "Urlop na żądanie",
						ShortName = "",
						Color = -7722014,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UWZ",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UM has the same flags as UW. No absence record in this scenario refers to it.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 21,
						Code = "UM",
						Name = "Urlop macierzyński",
						ShortName = "",
						Color = -5952982,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UM",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UT has the same flags as UW. Its colour value repeats the one on US5.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 22,
						Code = "UT",
						Name = "Urlop tacierzyński",
						ShortName = "",
						Color = -10510688,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UT",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UWY has the same flags as UW. It is included so that the dictionary is complete,
				// not because the events use it.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 23,
						Code = "UWY",
						Name = "Urlop wychowawczy",
						ShortName = "",
						Color = -8388864,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UWY",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UB is the one entry with Holiday set that does not count as work time.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 24,
						Code = "UB",
						Name = "Urlop bezpłatny",
						ShortName = "",
						Color = -10185235,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UB",
						ToWorkTime = false,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// UO has ToWorkTime and Holiday both set, like UW.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 25,
						Code = "UO",
						Name = "Urlop okolicznościowy",
						ShortName = "",
						Color = -4684277,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "UO",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// L4 counts as work time and has Holiday false. Its AttendanceTypeId, 32, is out
				// of numeric order with the entries around it.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 32,
						Code = "L4",
						Name = "Zasiłek chorobowy",
						ShortName = "",
						Color = -16129,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "L4",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// NUN does not count as work time and has Holiday false, the same flags as NN. Its
				// Name string ends with a space, and PZ's does too.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 33,
						Code = "NUN",
						Name = "Nieobecność usprawiedliwiona niepłatna ",
						ShortName = "",
						Color = -128,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "NUN",
						ToWorkTime = false,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// OND has AttendanceTypeId 38 yet appears before SZ (34) and PZ (35). The list
				// order follows neither the ids nor the codes.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 38,
						Code = "OND",
						Name = "Opieka nad dzieckiem",
						ShortName = "",
						Color = -11814089,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "OND",
						ToWorkTime = true,
						Holiday = true,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// SZ counts as work time and has Holiday false.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 34,
						Code = "SZ",
						Name = "Szkolenie",
						ShortName = "",
						Color = -7672598,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "SZ",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
				// PZ, the last entry, counts as work time and has Holiday false. After it the
				// dictionary holds 38 entries, each with a distinct AttendanceTypeId and Code.
				_attendancetypes.Add(new TaAttendancePeriod
					{
						AttendanceTypeId = 35,
						Code = "PZ",
						Name = "Praca Zdalna ",
						ShortName = "",
						Color = -4194112,
						PeriodType = TaAttendancePeriodType.Absence,
						BeginEventId = -1,
						BeginEventCode = -1,
						PredefinedCode = "PZ",
						ToWorkTime = true,
						Holiday = false,
						ToLeaveAllowance = false,
						IsBreak = false,
						AttendanceType = AdditionalsType.Absences
					});
		}

		/// <summary>
		/// Builds the employee, a nine-day calendar (22–30 June 2021), the attendance types and the
		/// two badge events. The calculation range is the single day 26 June. SetupTest widens it
		/// by a day on each side.
		/// </summary>
		private void SetupEmployee()
		{
			// The start and end are the same midnight. The range is only widened in SetupTest.
			_fromDateTime = new DateTime(2021, 6, 26, 0, 0, 0);
			_toDateTime = new DateTime(2021, 6, 26, 0, 0, 0);
			// The calendar starts with an empty CalendarDays list. The rest of SetupEmployee fills
			// it with nine day definitions in date order. Both events later refer back to this
			// same employee instance through AnEmployee.
			_employee = new TaEmployee
			{
				EmployeeId = 6,
				EmployeeTaid = "006",
				LastName = "Nowak",
				FirstName = "Jan",
				Calendar = new TaCalendar
				{
					CalendarId = -1,
					CalendarName = "",
					CalendarYear = 2021,
					CalendarDays = new List<TaCalendarWorkDayDef>()
				},
				Groupid = 4
			};
			// MinValue is used for both dates, the same value the calendar uses elsewhere for
			// fields that are not set.
			_employee.EmploymentDate = DateTime.MinValue;
			_employee.DismissDate = DateTime.MinValue;
				// Days typed as WorkingTimeType 3 ("D5") have all their begin, end and work times
				// set to midnight. The shifts are described instead by NumberOfShifts = 3 and
				// BegFirstShiftDate at 06:00. That gives three 8-hour shifts starting at 06:00,
				// 14:00 and 22:00, matching the 8-hour WorkHoursNorm.
				TaCalendarWorkDayDef taCalendarWorkDayDef = new TaCalendarWorkDayDef();
				// Every DateTime field of a day definition carries that day's own date, apart from
				// those set to MinValue. When a block is copied to add a day, each of these fields
				// must be changed, not only WorkDayDate.
				taCalendarWorkDayDef.WorkDayDate = new DateTime(2021, 6, 22, 0, 0, 0);
				taCalendarWorkDayDef.DayDefinitionId = 49869;
				taCalendarWorkDayDef.Code = "D5";
				taCalendarWorkDayDef.Name = "Dzień 3-zmianowy";
				taCalendarWorkDayDef.ColorCode = -29696;
				taCalendarWorkDayDef.WorkDayType = 0;
				// All days use the Shift working-time type except the 23rd, which uses Fixed.
				taCalendarWorkDayDef.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef.DayDefBegin = new DateTime(2021, 6, 22, 0, 0, 0);
				taCalendarWorkDayDef.DayDefEnd = new DateTime(2021, 6, 22, 0, 0, 0);
				taCalendarWorkDayDef.StartWork = new DateTime(2021, 6, 22, 0, 0, 0);
				taCalendarWorkDayDef.EndWork = new DateTime(2021, 6, 22, 0, 0, 0);
				// TimeForExit 10, OvertimeCalcType 1 and WorkHoursNorm 8:00 are the same on all
				// nine days, the two DayOff days included.
				taCalendarWorkDayDef.TimeForExit = 10;
				taCalendarWorkDayDef.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef.OvertimeCalcType = 1;
				taCalendarWorkDayDef.WorkHoursNorm = new TimeSpan(8, 0, 0);
				// NightTimeAlwaysZero is false on the D5 days and on the 23rd. Only the two D6
				// days set it to true.
				taCalendarWorkDayDef.NightTimeAlwaysZero = false;
				// The night window ends at 06:00, earlier on the clock than its 22:00 start on the
				// same date. It therefore spans midnight.
				taCalendarWorkDayDef.NightTimeBegin = new DateTime(2021, 6, 22, 22, 0, 0);
				taCalendarWorkDayDef.NightTimeEnd = new DateTime(2021, 6, 22, 6, 0, 0);
				taCalendarWorkDayDef.NightTimeOvertime = null;
				// NumberOfShifts is 3 on every day except the 23rd, which has 0 and describes its
				// hours with StartWork and EndWork instead.
				taCalendarWorkDayDef.NumberOfShifts = 3;
				taCalendarWorkDayDef.BegFirstShiftDate = new DateTime(2021, 6, 22, 6, 0, 0);
				// BegEndWorkHour is midnight on every shift day. On the 23rd it is 05:00, the same
				// as that day's DayDefBegin.
				taCalendarWorkDayDef.BegEndWorkHour = new DateTime(2021, 6, 22, 0, 0, 0);
				// Begin and end precision are enabled on every shift day, the DayOff days
				// included. Only the 23rd leaves them disabled.
				taCalendarWorkDayDef.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef.EndWorkPrecisionEnabled = true;
				// On the regular shift days, begin and end precision are 10 with margin 3. The
				// extra days 26 and 27 June use 30 and 5 instead.
				taCalendarWorkDayDef.BeginWorkPrecision = 10;
				taCalendarWorkDayDef.EndWorkPrecision = 10;
				taCalendarWorkDayDef.BeginWorkMargin = 3;
				taCalendarWorkDayDef.EndWorkMargin = 3;
				// CalcTimePrecisionEnabled is false on every day, so the 30 and 15 that follow are
				// stored but never switched on in this data.
				taCalendarWorkDayDef.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef.CalcTimePrecision = 30;
				taCalendarWorkDayDef.CalcTimeMargin = 15;
				// SkipIntermediateEvents is false on every day. The scenario has only an entry and
				// an exit, so it contains no intermediate events either way.
				taCalendarWorkDayDef.SkipIntermediateEvents = false;
				taCalendarWorkDayDef.MoveEntry = false;
				// MoveEntry and MoveExit are off on every day, so the ±10-minute offsets and the
				// US3 periods attached to them do not act in this scenario.
				taCalendarWorkDayDef.MoveEntryTime = new TimeSpan(0, 10, 0);
				// Each day builds its own US3 instances for MoveEntry and MoveExit. Changing one
				// day's copy leaves the other days and the dictionary entry unchanged.
				taCalendarWorkDayDef.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef.MoveExit = false;
				taCalendarWorkDayDef.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				// Delay and early-exit reference times are MinValue on this day. The 23rd is the
				// only day that sets real times for them.
				taCalendarWorkDayDef.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef.EarlierExitBeforeTime = DateTime.MinValue;
				// Sunday/holiday handling is disabled here, with a 0:00–0:00 window. This is the
				// same on every day except the 23rd.
				taCalendarWorkDayDef.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				// Breaks and Shifts stay empty on every day. Only the Overtimes lists and the
				// normative constraint lists ever receive entries.
				taCalendarWorkDayDef.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef.Shifts = new List<TaManualShift>();
				// Both constraint lists are created empty and filled just below. Each day builds
				// its own TaConstraint and TaAttendancePeriod instances, so no constraint object
				// is shared between days.
				taCalendarWorkDayDef.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef.ListNormativeMaxConstraints = new List<TaConstraint>();
				// Each regular shift day caps the breakfast break (SN) at 15 minutes and sets a
				// minimum of zero. The events contain no SN period, so these constraints do not
				// change the results here.
				taCalendarWorkDayDef.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 15, 0),
						ActualValue = null,
						Trim = true
					});
				// Trim is true on both SN constraints. The SN copy inside agrees with the
				// dictionary in AttendanceTypeId and Code but uses BeginEventCode -1 rather than
				// 18.
				taCalendarWorkDayDef.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			// Days are added in date order, and this is the first of nine. The 22nd falls before
			// the widened window, which starts at midnight on the 25th.
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef);
				// 23 June is the only fixed-hours day (type 1, 08:00–16:00), and it carries the
				// only non-MinValue DelayAfterTime, EarlierExitBeforeTime and Sunday/holiday
				// settings. None of the events fall on this day, so it does not feed the delay,
				// early-exit or Sunday/holiday assertions.
				TaCalendarWorkDayDef taCalendarWorkDayDef2 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef2.WorkDayDate = new DateTime(2021, 6, 23, 0, 0, 0);
				taCalendarWorkDayDef2.DayDefinitionId = 2511;
				taCalendarWorkDayDef2.Code = "D1";
				taCalendarWorkDayDef2.Name = "Dzień stały 8:00-16:00";
				taCalendarWorkDayDef2.ColorCode = -6632142;
				taCalendarWorkDayDef2.WorkDayType = 0;
				taCalendarWorkDayDef2.WorkingTimeType = TaWorkingTimeType.Fixed;
				// DayDefBegin 05:00 and DayDefEnd 23:30 frame this day. On the shift days both of
				// these fields are midnight.
				taCalendarWorkDayDef2.DayDefBegin = new DateTime(2021, 6, 23, 5, 0, 0);
				taCalendarWorkDayDef2.DayDefEnd = new DateTime(2021, 6, 23, 23, 30, 0);
				// StartWork 08:00 to EndWork 16:00 is eight hours, the same as this day's
				// WorkHoursNorm.
				taCalendarWorkDayDef2.StartWork = new DateTime(2021, 6, 23, 8, 0, 0);
				taCalendarWorkDayDef2.EndWork = new DateTime(2021, 6, 23, 16, 0, 0);
				taCalendarWorkDayDef2.TimeForExit = 10;
				taCalendarWorkDayDef2.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef2.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef2.OvertimeCalcType = 1;
				taCalendarWorkDayDef2.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef2.NightTimeAlwaysZero = false;
				taCalendarWorkDayDef2.NightTimeBegin = new DateTime(2021, 6, 23, 22, 0, 0);
				taCalendarWorkDayDef2.NightTimeEnd = new DateTime(2021, 6, 23, 6, 0, 0);
				taCalendarWorkDayDef2.NightTimeOvertime = null;
				// NumberOfShifts 0 and a midnight BegFirstShiftDate mean this day describes its
				// hours through StartWork and EndWork, not through shifts.
				taCalendarWorkDayDef2.NumberOfShifts = 0;
				taCalendarWorkDayDef2.BegFirstShiftDate = new DateTime(2021, 6, 23, 0, 0, 0);
				taCalendarWorkDayDef2.BegEndWorkHour = new DateTime(2021, 6, 23, 5, 0, 0);
				// Precision is disabled here even though the values 30 and 5 are filled in. The D6
				// days use these same numbers with precision enabled.
				taCalendarWorkDayDef2.BeginWorkPrecisionEnabled = false;
				taCalendarWorkDayDef2.EndWorkPrecisionEnabled = false;
				taCalendarWorkDayDef2.BeginWorkPrecision = 30;
				taCalendarWorkDayDef2.EndWorkPrecision = 30;
				taCalendarWorkDayDef2.BeginWorkMargin = 5;
				taCalendarWorkDayDef2.EndWorkMargin = 5;
				taCalendarWorkDayDef2.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef2.CalcTimePrecision = 30;
				taCalendarWorkDayDef2.CalcTimeMargin = 15;
				taCalendarWorkDayDef2.SkipIntermediateEvents = false;
				taCalendarWorkDayDef2.MoveEntry = false;
				taCalendarWorkDayDef2.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef2.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef2.MoveExit = false;
				taCalendarWorkDayDef2.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef2.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				// DelayAfterTime equals StartWork and EarlierExitBeforeTime equals EndWork. No
				// event falls on this day, so neither time is reached in this scenario.
				taCalendarWorkDayDef2.DelayAfterTime = new DateTime(2021, 6, 23, 8, 0, 0);
				taCalendarWorkDayDef2.EarlierExitBeforeTime = new DateTime(2021, 6, 23, 16, 0, 0);
				// The start and end are both 6:00, so the two bounds of this Sunday/holiday window
				// are the same time of day.
				taCalendarWorkDayDef2.SundayAndHolidayEnabled = true;
				taCalendarWorkDayDef2.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
				taCalendarWorkDayDef2.SundayAndHolidayEndTime = new TimeSpan(6, 0, 0);
				taCalendarWorkDayDef2.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef2.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef2.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef2.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef2.ListNormativeMaxConstraints = new List<TaConstraint>();
				// An N2 overtime interval whose begin and end are the same instant, 00:05.
				taCalendarWorkDayDef2.Overtimes.Add(new TaAttendanceInterval
					{
						AttType = TaIntervalType.Overtime,
						BeginInterval = new DateTime(2021, 6, 23, 0, 5, 0),
						EndInterval = new DateTime(2021, 6, 23, 0, 5, 0),
						AttendanceType = new TaAttendancePeriod
						{
							AttendanceTypeId = 27,
							Code = "N2",
							Name = "Nadgodziny 100%",
							ShortName = "",
							Color = -8355712,
							PeriodType = 0,
							BeginEventId = 7,
							BeginEventCode = -1,
							PredefinedCode = "N2",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = false,
							AttendanceType = AdditionalsType.Overtimes
						},
						Trim = false
					});
				// The 23rd caps PO at 0:31 and SN at 0:30, while the shift days cap SN at 0:15.
				// This is the only day with a PO constraint.
				taCalendarWorkDayDef2.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 5,
							Code = "PO",
							Name = "Przerwa obiadowa",
							ShortName = "",
							Color = -983041,
							PeriodType = 0,
							BeginEventId = 5,
							BeginEventCode = -1,
							PredefinedCode = "PO",
							ToWorkTime = false,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 31, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef2.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 30, 0),
						ActualValue = null,
						Trim = true
					});
				// Each maximum on this day has a matching zero minimum, added in the same order:
				// PO, then SN.
				taCalendarWorkDayDef2.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 5,
							Code = "PO",
							Name = "Przerwa obiadowa",
							ShortName = "",
							Color = -983041,
							PeriodType = 0,
							BeginEventId = 5,
							BeginEventCode = -1,
							PredefinedCode = "PO",
							ToWorkTime = false,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef2.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef2);
				// The 24th repeats the 22nd's settings with its own date and DayDefinitionId,
				// including the same SN constraints.
				TaCalendarWorkDayDef taCalendarWorkDayDef3 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef3.WorkDayDate = new DateTime(2021, 6, 24, 0, 0, 0);
				taCalendarWorkDayDef3.DayDefinitionId = 49871;
				taCalendarWorkDayDef3.Code = "D5";
				taCalendarWorkDayDef3.Name = "Dzień 3-zmianowy";
				taCalendarWorkDayDef3.ColorCode = -29696;
				taCalendarWorkDayDef3.WorkDayType = 0;
				taCalendarWorkDayDef3.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef3.DayDefBegin = new DateTime(2021, 6, 24, 0, 0, 0);
				taCalendarWorkDayDef3.DayDefEnd = new DateTime(2021, 6, 24, 0, 0, 0);
				taCalendarWorkDayDef3.StartWork = new DateTime(2021, 6, 24, 0, 0, 0);
				taCalendarWorkDayDef3.EndWork = new DateTime(2021, 6, 24, 0, 0, 0);
				taCalendarWorkDayDef3.TimeForExit = 10;
				taCalendarWorkDayDef3.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef3.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef3.OvertimeCalcType = 1;
				taCalendarWorkDayDef3.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef3.NightTimeAlwaysZero = false;
				taCalendarWorkDayDef3.NightTimeBegin = new DateTime(2021, 6, 24, 22, 0, 0);
				taCalendarWorkDayDef3.NightTimeEnd = new DateTime(2021, 6, 24, 6, 0, 0);
				taCalendarWorkDayDef3.NightTimeOvertime = null;
				taCalendarWorkDayDef3.NumberOfShifts = 3;
				taCalendarWorkDayDef3.BegFirstShiftDate = new DateTime(2021, 6, 24, 6, 0, 0);
				taCalendarWorkDayDef3.BegEndWorkHour = new DateTime(2021, 6, 24, 0, 0, 0);
				taCalendarWorkDayDef3.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef3.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef3.BeginWorkPrecision = 10;
				taCalendarWorkDayDef3.EndWorkPrecision = 10;
				taCalendarWorkDayDef3.BeginWorkMargin = 3;
				taCalendarWorkDayDef3.EndWorkMargin = 3;
				taCalendarWorkDayDef3.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef3.CalcTimePrecision = 30;
				taCalendarWorkDayDef3.CalcTimeMargin = 15;
				taCalendarWorkDayDef3.SkipIntermediateEvents = false;
				taCalendarWorkDayDef3.MoveEntry = false;
				taCalendarWorkDayDef3.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef3.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef3.MoveExit = false;
				taCalendarWorkDayDef3.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef3.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef3.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef3.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef3.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef3.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef3.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef3.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef3.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef3.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef3.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef3.ListNormativeMaxConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef3.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 15, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef3.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef3);
				// The 25th is a D5 shift day like the 22nd and the 24th. It is the first calendar
				// day that the widened window reaches, because the window starts at 00:00 on the
				// 25th.
				TaCalendarWorkDayDef taCalendarWorkDayDef4 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef4.WorkDayDate = new DateTime(2021, 6, 25, 0, 0, 0);
				taCalendarWorkDayDef4.DayDefinitionId = 49872;
				taCalendarWorkDayDef4.Code = "D5";
				taCalendarWorkDayDef4.Name = "Dzień 3-zmianowy";
				taCalendarWorkDayDef4.ColorCode = -29696;
				taCalendarWorkDayDef4.WorkDayType = 0;
				taCalendarWorkDayDef4.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef4.DayDefBegin = new DateTime(2021, 6, 25, 0, 0, 0);
				taCalendarWorkDayDef4.DayDefEnd = new DateTime(2021, 6, 25, 0, 0, 0);
				taCalendarWorkDayDef4.StartWork = new DateTime(2021, 6, 25, 0, 0, 0);
				taCalendarWorkDayDef4.EndWork = new DateTime(2021, 6, 25, 0, 0, 0);
				taCalendarWorkDayDef4.TimeForExit = 10;
				taCalendarWorkDayDef4.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef4.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef4.OvertimeCalcType = 1;
				taCalendarWorkDayDef4.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef4.NightTimeAlwaysZero = false;
				taCalendarWorkDayDef4.NightTimeBegin = new DateTime(2021, 6, 25, 22, 0, 0);
				taCalendarWorkDayDef4.NightTimeEnd = new DateTime(2021, 6, 25, 6, 0, 0);
				taCalendarWorkDayDef4.NightTimeOvertime = null;
				taCalendarWorkDayDef4.NumberOfShifts = 3;
				taCalendarWorkDayDef4.BegFirstShiftDate = new DateTime(2021, 6, 25, 6, 0, 0);
				taCalendarWorkDayDef4.BegEndWorkHour = new DateTime(2021, 6, 25, 0, 0, 0);
				taCalendarWorkDayDef4.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef4.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef4.BeginWorkPrecision = 10;
				taCalendarWorkDayDef4.EndWorkPrecision = 10;
				taCalendarWorkDayDef4.BeginWorkMargin = 3;
				taCalendarWorkDayDef4.EndWorkMargin = 3;
				taCalendarWorkDayDef4.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef4.CalcTimePrecision = 30;
				taCalendarWorkDayDef4.CalcTimeMargin = 15;
				taCalendarWorkDayDef4.SkipIntermediateEvents = false;
				taCalendarWorkDayDef4.MoveEntry = false;
				taCalendarWorkDayDef4.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef4.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef4.MoveExit = false;
				taCalendarWorkDayDef4.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef4.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef4.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef4.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef4.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef4.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef4.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef4.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef4.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef4.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef4.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef4.ListNormativeMaxConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef4.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 15, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef4.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef4);
				// 26 June is the day under test. It is WorkDayType 1 and coded "D6", unlike the D5
				// shift days around it. Both events fall on it, and it sets NightTimeAlwaysZero to
				// true.
				TaCalendarWorkDayDef taCalendarWorkDayDef5 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef5.WorkDayDate = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.DayDefinitionId = 49575;
				taCalendarWorkDayDef5.Code = "D6";
				taCalendarWorkDayDef5.Name = "Dzień 3-zmianowy dodatkowy";
				taCalendarWorkDayDef5.ColorCode = -16751616;
				// The D5 days assign WorkDayType 0, and the 26th and 27th use
				// TaWorkDayType.DayOff. Apart from the 23rd, these two are the only days with an
				// overtime interval.
				taCalendarWorkDayDef5.WorkDayType = TaWorkDayType.DayOff;
				taCalendarWorkDayDef5.WorkingTimeType = TaWorkingTimeType.Shift;
				// Day bounds, StartWork and EndWork are all midnight, as on the D5 days. None of
				// these fields brackets the 15:00 entry or the 23:30 exit.
				taCalendarWorkDayDef5.DayDefBegin = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.DayDefEnd = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.StartWork = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.EndWork = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.TimeForExit = 10;
				taCalendarWorkDayDef5.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef5.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef5.OvertimeCalcType = 1;
				// WorkHoursNorm is 8:00 here as well. The expected split is not 8:00 of PR plus
				// 0:30 of overtime but 0:05 of PR plus 8:25 of N2.
				taCalendarWorkDayDef5.WorkHoursNorm = new TimeSpan(8, 0, 0);
				// With this flag set and both night bounds at midnight, the night-time assertion
				// expects zero. That holds even though the 23:30 exit is later than the 22:00
				// night start used on the regular days.
				taCalendarWorkDayDef5.NightTimeAlwaysZero = true;
				taCalendarWorkDayDef5.NightTimeBegin = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.NightTimeEnd = new DateTime(2021, 6, 26, 0, 0, 0);
				taCalendarWorkDayDef5.NightTimeOvertime = null;
				// With three shifts beginning at 06:00, the shift settings match those of the D5
				// days. Only the day type, the code, the night settings and the precision differ.
				taCalendarWorkDayDef5.NumberOfShifts = 3;
				taCalendarWorkDayDef5.BegFirstShiftDate = new DateTime(2021, 6, 26, 6, 0, 0);
				taCalendarWorkDayDef5.BegEndWorkHour = new DateTime(2021, 6, 26, 0, 0, 0);
				// Rounding here is 30 with margin 5. The events at 15:00 and 23:30 sit exactly on
				// half-hour marks, so the 8:30 span the tests expect matches the raw badge times.
				taCalendarWorkDayDef5.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef5.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef5.BeginWorkPrecision = 30;
				taCalendarWorkDayDef5.EndWorkPrecision = 30;
				taCalendarWorkDayDef5.BeginWorkMargin = 5;
				taCalendarWorkDayDef5.EndWorkMargin = 5;
				taCalendarWorkDayDef5.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef5.CalcTimePrecision = 30;
				taCalendarWorkDayDef5.CalcTimeMargin = 15;
				taCalendarWorkDayDef5.SkipIntermediateEvents = false;
				taCalendarWorkDayDef5.MoveEntry = false;
				taCalendarWorkDayDef5.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef5.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef5.MoveExit = false;
				taCalendarWorkDayDef5.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef5.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				// Both delay and early-exit reference times are MinValue on this day, and the
				// tests expect zero for each.
				taCalendarWorkDayDef5.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef5.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef5.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef5.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef5.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef5.Breaks = new List<TaAttendanceInterval>();
				// No normative constraints are added on the 26th, unlike the D5 days. The only
				// entry this day receives is the N2 interval below.
				taCalendarWorkDayDef5.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef5.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef5.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef5.ListNormativeMaxConstraints = new List<TaConstraint>();
				// Same zero-length N2 interval at 00:05 as on 23 June, now on the day under test.
				taCalendarWorkDayDef5.Overtimes.Add(new TaAttendanceInterval
					{
						AttType = TaIntervalType.Overtime,
						BeginInterval = new DateTime(2021, 6, 26, 0, 5, 0),
						EndInterval = new DateTime(2021, 6, 26, 0, 5, 0),
						AttendanceType = new TaAttendancePeriod
						{
							AttendanceTypeId = 27,
							Code = "N2",
							Name = "Nadgodziny 100%",
							ShortName = "",
							Color = -8355712,
							PeriodType = 0,
							BeginEventId = 7,
							BeginEventCode = -1,
							PredefinedCode = "N2",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = false,
							AttendanceType = AdditionalsType.Overtimes
						},
						Trim = false
					});
			// This is the one overtime interval on the day the events fall on. If its times are
			// edited, the 0:05 PR and 8:25 N2 expectations are the first values to recheck.
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef5);
				// 27 June repeats the extra-day settings of the 26th. It lies inside the widened
				// window but has no events.
				TaCalendarWorkDayDef taCalendarWorkDayDef6 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef6.WorkDayDate = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.DayDefinitionId = 49576;
				taCalendarWorkDayDef6.Code = "D6";
				taCalendarWorkDayDef6.Name = "Dzień 3-zmianowy dodatkowy";
				taCalendarWorkDayDef6.ColorCode = -16751616;
				// Apart from its date and DayDefinitionId, the 27th is identical to the 26th,
				// including DayOff, the D6 code, the 30/5 precision and the forced-zero night
				// time.
				taCalendarWorkDayDef6.WorkDayType = TaWorkDayType.DayOff;
				taCalendarWorkDayDef6.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef6.DayDefBegin = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.DayDefEnd = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.StartWork = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.EndWork = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.TimeForExit = 10;
				taCalendarWorkDayDef6.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef6.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef6.OvertimeCalcType = 1;
				taCalendarWorkDayDef6.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef6.NightTimeAlwaysZero = true;
				taCalendarWorkDayDef6.NightTimeBegin = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.NightTimeEnd = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.NightTimeOvertime = null;
				taCalendarWorkDayDef6.NumberOfShifts = 3;
				taCalendarWorkDayDef6.BegFirstShiftDate = new DateTime(2021, 6, 27, 6, 0, 0);
				taCalendarWorkDayDef6.BegEndWorkHour = new DateTime(2021, 6, 27, 0, 0, 0);
				taCalendarWorkDayDef6.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef6.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef6.BeginWorkPrecision = 30;
				taCalendarWorkDayDef6.EndWorkPrecision = 30;
				taCalendarWorkDayDef6.BeginWorkMargin = 5;
				taCalendarWorkDayDef6.EndWorkMargin = 5;
				taCalendarWorkDayDef6.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef6.CalcTimePrecision = 30;
				taCalendarWorkDayDef6.CalcTimeMargin = 15;
				taCalendarWorkDayDef6.SkipIntermediateEvents = false;
				taCalendarWorkDayDef6.MoveEntry = false;
				taCalendarWorkDayDef6.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef6.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef6.MoveExit = false;
				taCalendarWorkDayDef6.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef6.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef6.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef6.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef6.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef6.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef6.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef6.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef6.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef6.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef6.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef6.ListNormativeMaxConstraints = new List<TaConstraint>();
				// The 27th's N2 interval repeats the 26th's: begin and end both at 00:05 of its
				// own date.
				taCalendarWorkDayDef6.Overtimes.Add(new TaAttendanceInterval
					{
						AttType = TaIntervalType.Overtime,
						BeginInterval = new DateTime(2021, 6, 27, 0, 5, 0),
						EndInterval = new DateTime(2021, 6, 27, 0, 5, 0),
						AttendanceType = new TaAttendancePeriod
						{
							AttendanceTypeId = 27,
							Code = "N2",
							Name = "Nadgodziny 100%",
							ShortName = "",
							Color = -8355712,
							PeriodType = 0,
							BeginEventId = 7,
							BeginEventCode = -1,
							PredefinedCode = "N2",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = false,
							AttendanceType = AdditionalsType.Overtimes
						},
						Trim = false
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef6);
				// The 28th to the 30th return to the D5 shift pattern. All three lie after the
				// widened window, which ends at 00:00 on the 27th.
				TaCalendarWorkDayDef taCalendarWorkDayDef7 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef7.WorkDayDate = new DateTime(2021, 6, 28, 0, 0, 0);
				taCalendarWorkDayDef7.DayDefinitionId = 49873;
				taCalendarWorkDayDef7.Code = "D5";
				taCalendarWorkDayDef7.Name = "Dzień 3-zmianowy";
				taCalendarWorkDayDef7.ColorCode = -29696;
				taCalendarWorkDayDef7.WorkDayType = 0;
				taCalendarWorkDayDef7.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef7.DayDefBegin = new DateTime(2021, 6, 28, 0, 0, 0);
				taCalendarWorkDayDef7.DayDefEnd = new DateTime(2021, 6, 28, 0, 0, 0);
				taCalendarWorkDayDef7.StartWork = new DateTime(2021, 6, 28, 0, 0, 0);
				taCalendarWorkDayDef7.EndWork = new DateTime(2021, 6, 28, 0, 0, 0);
				taCalendarWorkDayDef7.TimeForExit = 10;
				taCalendarWorkDayDef7.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef7.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef7.OvertimeCalcType = 1;
				taCalendarWorkDayDef7.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef7.NightTimeAlwaysZero = false;
				taCalendarWorkDayDef7.NightTimeBegin = new DateTime(2021, 6, 28, 22, 0, 0);
				taCalendarWorkDayDef7.NightTimeEnd = new DateTime(2021, 6, 28, 6, 0, 0);
				taCalendarWorkDayDef7.NightTimeOvertime = null;
				taCalendarWorkDayDef7.NumberOfShifts = 3;
				taCalendarWorkDayDef7.BegFirstShiftDate = new DateTime(2021, 6, 28, 6, 0, 0);
				taCalendarWorkDayDef7.BegEndWorkHour = new DateTime(2021, 6, 28, 0, 0, 0);
				taCalendarWorkDayDef7.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef7.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef7.BeginWorkPrecision = 10;
				taCalendarWorkDayDef7.EndWorkPrecision = 10;
				taCalendarWorkDayDef7.BeginWorkMargin = 3;
				taCalendarWorkDayDef7.EndWorkMargin = 3;
				taCalendarWorkDayDef7.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef7.CalcTimePrecision = 30;
				taCalendarWorkDayDef7.CalcTimeMargin = 15;
				taCalendarWorkDayDef7.SkipIntermediateEvents = false;
				taCalendarWorkDayDef7.MoveEntry = false;
				taCalendarWorkDayDef7.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef7.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef7.MoveExit = false;
				taCalendarWorkDayDef7.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef7.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef7.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef7.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef7.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef7.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef7.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef7.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef7.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef7.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef7.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef7.ListNormativeMaxConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef7.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 15, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef7.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef7);
				// The 29th is a plain D5 copy with its own date and DayDefinitionId.
				TaCalendarWorkDayDef taCalendarWorkDayDef8 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef8.WorkDayDate = new DateTime(2021, 6, 29, 0, 0, 0);
				taCalendarWorkDayDef8.DayDefinitionId = 49874;
				taCalendarWorkDayDef8.Code = "D5";
				taCalendarWorkDayDef8.Name = "Dzień 3-zmianowy";
				taCalendarWorkDayDef8.ColorCode = -29696;
				taCalendarWorkDayDef8.WorkDayType = 0;
				taCalendarWorkDayDef8.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef8.DayDefBegin = new DateTime(2021, 6, 29, 0, 0, 0);
				taCalendarWorkDayDef8.DayDefEnd = new DateTime(2021, 6, 29, 0, 0, 0);
				taCalendarWorkDayDef8.StartWork = new DateTime(2021, 6, 29, 0, 0, 0);
				taCalendarWorkDayDef8.EndWork = new DateTime(2021, 6, 29, 0, 0, 0);
				taCalendarWorkDayDef8.TimeForExit = 10;
				taCalendarWorkDayDef8.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef8.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef8.OvertimeCalcType = 1;
				taCalendarWorkDayDef8.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef8.NightTimeAlwaysZero = false;
				taCalendarWorkDayDef8.NightTimeBegin = new DateTime(2021, 6, 29, 22, 0, 0);
				taCalendarWorkDayDef8.NightTimeEnd = new DateTime(2021, 6, 29, 6, 0, 0);
				taCalendarWorkDayDef8.NightTimeOvertime = null;
				taCalendarWorkDayDef8.NumberOfShifts = 3;
				taCalendarWorkDayDef8.BegFirstShiftDate = new DateTime(2021, 6, 29, 6, 0, 0);
				taCalendarWorkDayDef8.BegEndWorkHour = new DateTime(2021, 6, 29, 0, 0, 0);
				taCalendarWorkDayDef8.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef8.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef8.BeginWorkPrecision = 10;
				taCalendarWorkDayDef8.EndWorkPrecision = 10;
				taCalendarWorkDayDef8.BeginWorkMargin = 3;
				taCalendarWorkDayDef8.EndWorkMargin = 3;
				taCalendarWorkDayDef8.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef8.CalcTimePrecision = 30;
				taCalendarWorkDayDef8.CalcTimeMargin = 15;
				taCalendarWorkDayDef8.SkipIntermediateEvents = false;
				taCalendarWorkDayDef8.MoveEntry = false;
				taCalendarWorkDayDef8.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef8.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef8.MoveExit = false;
				taCalendarWorkDayDef8.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef8.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef8.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef8.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef8.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef8.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef8.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef8.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef8.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef8.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef8.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef8.ListNormativeMaxConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef8.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 15, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef8.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef8);
				// The 30th closes the nine-day calendar with the same D5 settings as the 22nd.
				TaCalendarWorkDayDef taCalendarWorkDayDef9 = new TaCalendarWorkDayDef();
				taCalendarWorkDayDef9.WorkDayDate = new DateTime(2021, 6, 30, 0, 0, 0);
				taCalendarWorkDayDef9.DayDefinitionId = 49875;
				taCalendarWorkDayDef9.Code = "D5";
				taCalendarWorkDayDef9.Name = "Dzień 3-zmianowy";
				taCalendarWorkDayDef9.ColorCode = -29696;
				taCalendarWorkDayDef9.WorkDayType = 0;
				taCalendarWorkDayDef9.WorkingTimeType = TaWorkingTimeType.Shift;
				taCalendarWorkDayDef9.DayDefBegin = new DateTime(2021, 6, 30, 0, 0, 0);
				taCalendarWorkDayDef9.DayDefEnd = new DateTime(2021, 6, 30, 0, 0, 0);
				taCalendarWorkDayDef9.StartWork = new DateTime(2021, 6, 30, 0, 0, 0);
				taCalendarWorkDayDef9.EndWork = new DateTime(2021, 6, 30, 0, 0, 0);
				taCalendarWorkDayDef9.TimeForExit = 10;
				taCalendarWorkDayDef9.LaterExitTime = DateTime.MinValue;
				taCalendarWorkDayDef9.EarlierEntryTime = DateTime.MinValue;
				taCalendarWorkDayDef9.OvertimeCalcType = 1;
				taCalendarWorkDayDef9.WorkHoursNorm = new TimeSpan(8, 0, 0);
				taCalendarWorkDayDef9.NightTimeAlwaysZero = false;
				taCalendarWorkDayDef9.NightTimeBegin = new DateTime(2021, 6, 30, 22, 0, 0);
				taCalendarWorkDayDef9.NightTimeEnd = new DateTime(2021, 6, 30, 6, 0, 0);
				taCalendarWorkDayDef9.NightTimeOvertime = null;
				taCalendarWorkDayDef9.NumberOfShifts = 3;
				taCalendarWorkDayDef9.BegFirstShiftDate = new DateTime(2021, 6, 30, 6, 0, 0);
				taCalendarWorkDayDef9.BegEndWorkHour = new DateTime(2021, 6, 30, 0, 0, 0);
				taCalendarWorkDayDef9.BeginWorkPrecisionEnabled = true;
				taCalendarWorkDayDef9.EndWorkPrecisionEnabled = true;
				taCalendarWorkDayDef9.BeginWorkPrecision = 10;
				taCalendarWorkDayDef9.EndWorkPrecision = 10;
				taCalendarWorkDayDef9.BeginWorkMargin = 3;
				taCalendarWorkDayDef9.EndWorkMargin = 3;
				taCalendarWorkDayDef9.CalcTimePrecisionEnabled = false;
				taCalendarWorkDayDef9.CalcTimePrecision = 30;
				taCalendarWorkDayDef9.CalcTimeMargin = 15;
				taCalendarWorkDayDef9.SkipIntermediateEvents = false;
				taCalendarWorkDayDef9.MoveEntry = false;
				taCalendarWorkDayDef9.MoveEntryTime = new TimeSpan(0, 10, 0);
				taCalendarWorkDayDef9.MoveEntryAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef9.MoveExit = false;
				taCalendarWorkDayDef9.MoveExitTime = new TimeSpan(0, -10, 0);
				taCalendarWorkDayDef9.MoveExitAttendancePeriod = new TaAttendancePeriod
				{
					AttendanceTypeId = 11,
					Code = "US3",
					Name = "Czas na karmienie",
					ShortName = "",
					Color = -7722014,
					PeriodType = 0,
					BeginEventId = 15,
					BeginEventCode = 103,
					PredefinedCode = "US3",
					ToWorkTime = true,
					Holiday = false,
					ToLeaveAllowance = false,
					IsBreak = true,
					AttendanceType = AdditionalsType.WorkTime
				};
				taCalendarWorkDayDef9.DelayAfterTime = DateTime.MinValue;
				taCalendarWorkDayDef9.EarlierExitBeforeTime = DateTime.MinValue;
				taCalendarWorkDayDef9.SundayAndHolidayEnabled = false;
				taCalendarWorkDayDef9.SundayAndHolidayStartTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef9.SundayAndHolidayEndTime = new TimeSpan(0, 0, 0);
				taCalendarWorkDayDef9.Breaks = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef9.Overtimes = new List<TaAttendanceInterval>();
				taCalendarWorkDayDef9.Shifts = new List<TaManualShift>();
				taCalendarWorkDayDef9.ListNormativeMinConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef9.ListNormativeMaxConstraints = new List<TaConstraint>();
				taCalendarWorkDayDef9.ListNormativeMaxConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 15, 0),
						ActualValue = null,
						Trim = true
					});
				taCalendarWorkDayDef9.ListNormativeMinConstraints.Add(new TaConstraint
					{
						AttendancePeriod = new TaAttendancePeriod
						{
							AttendanceTypeId = 4,
							Code = "SN",
							Name = "Śniadanie",
							ShortName = "",
							Color = -8388652,
							PeriodType = 0,
							BeginEventId = 4,
							BeginEventCode = -1,
							PredefinedCode = "SN",
							ToWorkTime = true,
							Holiday = false,
							ToLeaveAllowance = false,
							IsBreak = true,
							AttendanceType = AdditionalsType.WorkTime
						},
						TimeValue = new TimeSpan(0, 0, 0),
						ActualValue = null,
						Trim = true
					});
			_employee.Calendar.CalendarDays.Add(taCalendarWorkDayDef9);
			// The attendance types must be built before the events are added, because the types'
			// event ids and codes are what link them to the events below.
			setupAttendanceTypes();
			// A fresh list is created on every call. Both events' TaType id and code pairs must
			// stay equal to the WES and PP dictionary pairs for the entry and exit to correspond
			// to those types.
			_events = new List<TaEvent>();
			// Entry at 15:00 on 26 June with event type 21 / code 151, the WES type.
			_events.Add(new TaEvent
				{
					EventID = 6965,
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
					EventDate = new DateTime(2021, 6, 26, 15, 0, 0),
					IsDeleted = false,
					TaType = new TaEventType
					{
						EventTypeId = 21,
						EventCode = 151,
						EventName = "Wejście służbowe z automatycznym otwarciem",
						Predefined = false,
						NonStandardInput = false,
						NonStandardOutput = false
					}
				});
			// Exit at 23:30 on the same day with event type 2 / code 16, the PP type. 23:30 −
			// 15:00 = 8:30, the total that the work-time and total-time tests expect.
			_events.Add(new TaEvent
				{
					EventID = 6966,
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
					EventDate = new DateTime(2021, 6, 26, 23, 30, 0),
					IsDeleted = false,
					TaType = new TaEventType
					{
						EventTypeId = 2,
						EventCode = 16,
						EventName = "Wyjście",
						Predefined = false,
						NonStandardInput = false,
						NonStandardOutput = false
					}
				});
			// Absences, hourly absences and holidays are empty but not null. They are passed to
			// the work period as they are.
			_absences = new List<TaAbsence>();
			_absenceHours = new List<TaAbsenceHourly>();
			// Holidays are created here, after the events. SetupTest passes this empty list on as
			// Holidays.
			_holidays = new List<TaHoliday>();
		}

		/// <summary>
		/// The calculated work time equals the whole 8:30 span, so none of it is treated as
		/// non-work time.
		/// </summary>
		[Test]
		public void RudiChamblessIsWorkTimeOK()
		{
			// There is no [SetUp] method. Each test builds its own data with these two calls, in
			// this order, before it runs the engine.
			SetupEmployee();
			SetupTest();
			// Results are read afterwards through WorkHistory(), so every read in these tests must
			// follow this call on the same engine.
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// GetCalcTimePeriod returns the calculated time. The test expects it to equal the full
			// 15:00–23:30 span.
			TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
			Assert.AreEqual(new TimeSpan(8, 30, 0), result);
		}
		/// <summary>
		/// This test expects the same 8:30 as the calculated-time test, but reads it through
		/// GetTimePeriod instead of GetCalcTimePeriod.
		/// </summary>
		[Test]
		public void RudiChamblessIsTotalTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
			Assert.AreEqual(new TimeSpan(8, 30, 0), result);
		}
		/// <summary>
		/// Only 0:05 of the work time is booked as PR. Together with the 8:25 under N2, that gives
		/// 0:05 + 8:25 = 8:30, the full span.
		/// </summary>
		[Test]
		public void RudiChamblessIsWorkTimeAttendanceOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// The string passed must match a dictionary Code exactly. "PR" here is the Code of
			// AttendanceTypeId 1.
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
			Assert.AreEqual(new TimeSpan(0, 5, 0), result);
		}
		/// <summary>
		/// WES is expected to hold nothing after calculation, even though the entry event is of
		/// that type.
		/// </summary>
		[Test]
		public void RudiChamblessIsWESOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// The entry event carries the WES type and code, yet the expected sum is zero.
			// Changing how the engine attributes that entry would show up here first.
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("WES");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// The exit at 23:30 is past 22:00, yet night time is expected to be zero for this day.
		/// </summary>
		[Test]
		public void RudiChamblessIsNightTimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// The expected zero matches the 26th's NightTimeAlwaysZero flag. On the D5 days, night
			// time starts at 22:00, before this exit at 23:30.
			TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// The total overtime of 8:25 equals 8:30 − 0:05, all of it under N2. Any change to the
		/// 0:05 PR share has to shift this value and the N2 value by the same amount.
		/// </summary>
		[Test]
		public void RudiChamblessIsOvertimeOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			// 8:25 is N2's 8:25 plus zero for each of N1, N3, N4 and N5, as the other tests
			// expect. The figures stay consistent only if all of these tests pass together.
			TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
			Assert.AreEqual(new TimeSpan(8, 25, 0), result);
		}
		/// <summary>
		/// N1 is an overtime type, but no calendar day names it in an interval, and the test
		/// expects zero.
		/// </summary>
		[Test]
		public void RudiChamblessIsOvertimeN1OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// The N2 expectation equals the overtime-sum expectation. If either one changes, the other
		/// must change with it.
		/// </summary>
		[Test]
		public void RudiChamblessIsOvertimeN2OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
			Assert.AreEqual(new TimeSpan(8, 25, 0), result);
		}
		/// <summary>
		/// N3 is expected to be zero even though the 26th is typed DayOff.
		/// </summary>
		[Test]
		public void RudiChamblessIsOvertimeN3OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// Read through the same GetAttendanceSumCalcTimePeriod call as the other per-type tests.
		/// The test expects zero.
		/// </summary>
		[Test]
		public void RudiChamblessIsOvertimeN4OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// The last per-type overtime check. N5, like N3 and N4, is expected to stay at zero.
		/// </summary>
		[Test]
		public void RudiChamblessIsOvertimeN5OK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// The Sunday/holiday setting is disabled on 26 June and the holiday list is empty, so zero
		/// is expected.
		/// </summary>
		[Test]
		public void RudiChamblessIsSunAndholidayOK()
		{
			// GetSunAndHolidays is read after the same setup as every other test. The 23rd, the
			// one day with the setting enabled, has no events.
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// No delay or early exit is expected, because the day under test has no reference times
		/// (both are MinValue).
		/// </summary>
		[Test]
		public void RudiChamblessIsDelaysOK()
		{
			// The 23rd's 08:00 DelayAfterTime has no events on it, so it does not bear on this
			// expectation.
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
		/// <summary>
		/// The 23rd sets EarlierExitBeforeTime to 16:00, but no events fall on that day. The 23:30
		/// exit is on the 26th, where the value is MinValue.
		/// </summary>
		[Test]
		public void RudiChamblessIsEarlierExitsOK()
		{
			SetupEmployee();
			SetupTest();
			CalculationEngine.CalculateWorkResults(WorkPeriod);
			TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
			Assert.AreEqual(new TimeSpan(0, 0, 0), result);
		}
	}
}
