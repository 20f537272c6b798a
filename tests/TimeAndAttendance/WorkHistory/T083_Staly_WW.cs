/*
 * Checks one time-and-attendance calculation from several angles. SetupEmployee fills the private
 * fields with an employee, a six-day calendar, the attendance-type lookup, three clock events, two
 * holidays and empty absence lists. SetupTest then packs those same list instances into a new
 * TaWorkPeriod. Each test passes WorkPeriod to CalculationEngine.CalculateWorkResults, reads one
 * figure back through CalculationEngine.WorkHistory() and compares it with a fixed TimeSpan. The
 * call order matters: the fields must be filled before SetupTest reads them, and the calculation
 * must run before the history is queried.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
	/// <summary>
	/// Scenario: one employee on a stable-hours calendar with a single entry on 2 Jan 2015, one
	/// live exit at 11:59 and one deleted exit at 15:20:40. Every test rebuilds all state, so the
	/// tests do not depend on run order.
	/// </summary>
	[TestFixture]
    public class T083_Staly_WW : TestBase
    {
        /// <summary>
        /// Built fresh by SetupEmployee. The same instance becomes WorkPeriod.Employee and the
        /// AnEmployee of all three events, and it owns the calendar whose day definitions hold the
        /// planned hours, thresholds and precision settings behind the expected values.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Midnight at the start of 2 Jan. SetupTest subtracts one day from it, so
        /// WorkPeriod.FromDateTime is 1 Jan 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Also midnight at the start of 2 Jan, not the end of that day. SetupTest adds one day, so
        /// WorkPeriod.ToDateTime is 3 Jan 00:00.
        /// </summary>
        private DateTime _toDateTime;
        /// <summary>
        /// Holds the 1 Jan and 6 Jan entries. It reaches the period as Holidays, separately from
        /// the calendar's own days of WorkDayType Holiday, so the two sources have to be kept in
        /// step by hand.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds all three clock events, the deleted one included. Nothing here filters on
        /// IsDeleted before the list is handed to the period.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Empty but not null after SetupEmployee. SetupTest passes this very instance, so anything
        /// added to it, before or after SetupTest, shows up in WorkPeriod.Absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Handled the same way as _absences, but it feeds the period's HourlyAbsences.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// The lookup built by setupAttendanceTypes. Its Code values, such as "PR" and "N1" to
        /// "N5", are the strings the tests pass to GetAttendanceSumCalcTimePeriod, so renaming a
        /// code means changing the matching test too.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// This is rebuilt by SetupTest on every call, so no calculation sees a period left over
        /// from an earlier test.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// This runs the same two setup steps the tests call. SetupEmployee must run first because
        /// SetupTest reads the fields it fills.
        /// </summary>
        public void InitializaData()
        {
            // SetupEmployee replaces every field with new instances, so calling this again drops
            // anything a previous run put into the lists.
            SetupEmployee();
            // Builds the period from the fields that were just filled. With the two calls swapped,
            // SetupTest would read null fields on a first run, or the previous run's fields on a
            // later one.
            SetupTest();
        }

        /// <summary>
        /// Wraps the calculation range around the scenario day. With _fromDateTime and _toDateTime
        /// both on 2 Jan, the range runs from 1 Jan to 3 Jan. That takes in the 1 Jan holiday and
        /// the 3 Jan additional day, but no events fall on them.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
                WorkPeriod = null;
            // The lists are passed by reference, so anything changed in them after this point is
            // seen by the period.
            WorkPeriod = new TaWorkPeriod()
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1),
                ToDateTime = _toDateTime.AddDays(1),
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                HourlyAbsences = _absenceHours,
                AttendanceTypes = _attendancetypes

            };
        }

        /// <summary>
        /// Attendance types are matched to events through BeginEventCode. "PR" has code 0, the same
        /// as the entry event, and "PP" has code 16, the same as the exit event. Changing either
        /// code breaks the "PR" sum.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // The list is recreated on every call, so repeated setups do not add duplicate types.
            _attendancetypes = new List<TaAttendancePeriod>();

            // This is the only type that both counts as work time and starts on the entry event,
            // so GetAttendanceSumCalcTimePeriod("PR") matches the total worked time.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=1,Code="PR",Name="Praca",ShortName="",Color=-4207141,PeriodType=TaAttendancePeriodType.Work,BeginEventId=1,BeginEventCode=0,PredefinedCode="PR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // Time after an exit (code 16) falls under this type. ToWorkTime is false, so time
            // after 11:59 does not add to worked time.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=2,Code="PP",Name="Poza pracą",ShortName="",Color=-1286,PeriodType=TaAttendancePeriodType.Work,BeginEventId=2,BeginEventCode=16,PredefinedCode="PP",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // WS begins on code 17. No event in _events has that code, and no test reads the WS
            // sum, so changing this entry leaves every expected value in this fixture as it is.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=3,Code="WS",Name="Wyjście służbowe",ShortName="",Color=-4565549,PeriodType=TaAttendancePeriodType.Work,BeginEventId=3,BeginEventCode=17,PredefinedCode="WS",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // SN is the first type with IsBreak set, and it keeps ToWorkTime true, unlike PO
            // below. Code 18 does not occur among the events.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=4,Code="SN",Name="Śniadanie",ShortName="",Color=-10496,PeriodType=TaAttendancePeriodType.Work,BeginEventId=4,BeginEventCode=18,PredefinedCode="SN",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=true,AttendanceType=AdditionalsType.Attendance});
            // SN, PO and US2 are the three types with IsBreak true, and PO is the only one of them
            // with ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=5,Code="PO",Name="Przerwa obiadowa",ShortName="",Color=-2448096,PeriodType=TaAttendancePeriodType.Work,BeginEventId=5,BeginEventCode=19,PredefinedCode="PO",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=true,AttendanceType=AdditionalsType.Attendance});
            // For the first five types BeginEventId equals AttendanceTypeId. From ZP on the two
            // numbers differ (here 6 and 11), so both have to be copied as they are rather than
            // one derived from the other.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=6,Code="ZP",Name="Zwolnienie się pracownika",ShortName="",Color=-38476,PeriodType=TaAttendancePeriodType.Work,BeginEventId=11,BeginEventCode=25,PredefinedCode="ZP",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // DYZ begins on code 26 and has ToWorkTime true. No event in the scenario has code 26.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=7,Code="DYZ",Name="Dyżur",ShortName="",Color=-6987,PeriodType=TaAttendancePeriodType.Work,BeginEventId=12,BeginEventCode=26,PredefinedCode="DYZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // WSZ and WES below take codes 150 and 151, the highest BeginEventCode values in the
            // list.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=8,Code="WSZ",Name="Wyjście służbowe z automatycznym zamknięciem",ShortName="",Color=-2252579,PeriodType=TaAttendancePeriodType.Work,BeginEventId=18,BeginEventCode=150,PredefinedCode="WSZ",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // US1 to US5 take codes 101 to 105 in order, with BeginEventId 13 to 17 in the same
            // order.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=9,Code="US1",Name="Użytkownika1",ShortName="",Color=-11861886,PeriodType=TaAttendancePeriodType.Work,BeginEventId=13,BeginEventCode=101,PredefinedCode="US1",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // US2 is the third break type and, like SN, keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=10,Code="US2",Name="Przerwa na karmienie",ShortName="",Color=-989556,PeriodType=TaAttendancePeriodType.Work,BeginEventId=14,BeginEventCode=102,PredefinedCode="US2",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=true,AttendanceType=AdditionalsType.Attendance});
            // US3 has the same field values as the MoveEntryAttendancePeriod and
            // MoveExitAttendancePeriod objects built for every calendar day. Those are separate
            // instances, not this list entry, so editing this line does not change them.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // US4's BeginEventId is 16, the same number as the exit events' EventCode, while its
            // BeginEventCode is 104. Keep the two columns apart when editing, because only the
            // exit's EventCode 16 lines up with PP's BeginEventCode.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=12,Code="US4",Name="Użytkownika4",ShortName="",Color=-1015680,PeriodType=TaAttendancePeriodType.Work,BeginEventId=16,BeginEventCode=104,PredefinedCode="US4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // US5 closes the 101 to 105 run with code 105. Its IsBreak is false, so it is not one
            // of the break types.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=13,Code="US5",Name="Przerwa ",ShortName="",Color=-329006,PeriodType=TaAttendancePeriodType.Work,BeginEventId=17,BeginEventCode=105,PredefinedCode="US5",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // WES has AttendanceTypeId 34, the highest Id in the list, yet it comes before Ids 31
            // and 32. The list is not in Id order, so nothing that reads it should rely on
            // insertion order for sorted Ids.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=34,Code="WES",Name="Wejście służbowe z automatycznym otwarciem",ShortName="",Color=-32,PeriodType=TaAttendancePeriodType.Work,BeginEventId=25,BeginEventCode=151,PredefinedCode="WES",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // PNP begins on code 36 with BeginEventId 22, counts toward work time and has IsBreak
            // false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=31,Code="PNP",Name="Przerwa na papierosa",ShortName="",Color=-5658199,PeriodType=TaAttendancePeriodType.Work,BeginEventId=22,BeginEventCode=36,PredefinedCode="PNP",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // P15 takes code 37, one above PNP. No event in the scenario has either code.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=32,Code="P15",Name="Przerwa do 15 min",ShortName="",Color=-4684277,PeriodType=TaAttendancePeriodType.Work,BeginEventId=23,BeginEventCode=37,PredefinedCode="P15",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance});
            // N1 to N5 are overtime types. The scenario produces no overtime, so each of their
            // sums is expected to be zero.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=26,Code="N1",Name="Nadgodziny 50%",ShortName="",Color=-657931,PeriodType=TaAttendancePeriodType.Work,BeginEventId=6,BeginEventCode=20,PredefinedCode="N1",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            // N2 begins on code 21, right after N1's 20, and its test expects a zero sum.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=27,Code="N2",Name="Nadgodziny 100%",ShortName="",Color=-1842205,PeriodType=TaAttendancePeriodType.Work,BeginEventId=7,BeginEventCode=21,PredefinedCode="N2",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            // N3 begins on code 22 and, like N1 and N2, has AttendanceType Overtime and ToWorkTime
            // true.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=28,Code="N3",Name="Nadgodziny 3",ShortName="",Color=-3618616,PeriodType=TaAttendancePeriodType.Work,BeginEventId=8,BeginEventCode=22,PredefinedCode="N3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            // N1 to N5 take the consecutive codes 20 to 24 and BeginEventId 6 to 10, so inserting
            // a type between them means renumbering both columns.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=29,Code="N4",Name="Nadgodziny 4",ShortName="",Color=-9605779,PeriodType=TaAttendancePeriodType.Work,BeginEventId=9,BeginEventCode=23,PredefinedCode="N4",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            // N5 differs from N1 to N4 because it is overtime that does not count toward work
            // time.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=30,Code="N5",Name="Czas na wyjście",ShortName="",Color=-5526613,PeriodType=TaAttendancePeriodType.Work,BeginEventId=10,BeginEventCode=24,PredefinedCode="N5",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Overtime});
            // Absence types have no starting event (-1). No absences are defined in this scenario,
            // so these types are only here to complete the lookup.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=14,Code="NN",Name="Nieobecność nieusprawiedliwiona",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NN",ToWorkTime=false,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // Among the flags, NU differs from NN only in ToWorkTime, which is true here and false
            // for NN.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=15,Code="NU",Name="Nieobecność usprawiedliwiona",ShortName="",Color=-1468806,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="NU",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // DE is an absence type with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=16,Code="DE",Name="Delegacja",ShortName="",Color=-12042869,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="DE",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // ONC is the first absence type with Holiday true, and it also keeps ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=17,Code="ONC",Name="Opieka nad członkiem rodziny",ShortName="",Color=-3308225,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="ONC",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // KR has the same flags as DE: ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=18,Code="KR",Name="Krwiodastwo",ShortName="",Color=-16777216,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="KR",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UW and each leave type after it, up to UO, have Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=19,Code="UW",Name="Urlop wypoczynkowy",ShortName="",Color=-12799119,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UW",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UWZ carries exactly the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=20,Code="UWZ",Name="Urlop na żądanie",ShortName="",Color=-8355840,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWZ",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UM has the same flags as UW, so only Code, Name, Id and Color tell them apart.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=21,Code="UM",Name="Urlop macierzyński",ShortName="",Color=-14634326,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UM",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UT matches UM in every flag.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=22,Code="UT",Name="Urlop tacierzyński",ShortName="",Color=-10510688,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UT",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UWY matches UM in every flag as well.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=23,Code="UWY",Name="Urlop wychowawczy",ShortName="",Color=-13676721,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UWY",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UB is the only type in the list with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=24,Code="UB",Name="Urlop bezpłatny",ShortName="",Color=-16713062,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UB",ToWorkTime=false,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // UO goes back to ToWorkTime true with Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=25,Code="UO",Name="Urlop okolicznościowy",ShortName="",Color=-6632142,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="UO",ToWorkTime=true,Holiday=true,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});
            // CH has Id 33, so it sits out of Id order at the end, and its flags match DE, KR and
            // NU. ToLeaveAllowance is false on every type in the list, so no expected value here
            // tests that flag.
            _attendancetypes.Add(new TaAttendancePeriod(){AttendanceTypeId=33,Code="CH",Name="Zwolnienie chorobowe",ShortName="",Color=-5103070,PeriodType=TaAttendancePeriodType.Absence,BeginEventId=-1,BeginEventCode=-1,PredefinedCode="CH",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Absence});

        }

        /// <summary>
        /// This builds the employee, a calendar for 1 to 6 Jan 2015, the attendance types, the
        /// events and the holidays. It has to run before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            // From and to are the same day, so the scenario covers only 2 Jan. SetupTest adds the
            // surrounding day on each side.
            _fromDateTime = new DateTime(2015,01,02,00,00,00);
            // Both ends are 2 Jan 00:00. Once SetupTest pads each side by a day, WorkPeriod runs
            // from 1 Jan 00:00 to 3 Jan 00:00. Moving the scenario to another day means changing
            // both values, the event dates and the calendar dates together.
            _toDateTime = new DateTime(2015,01,02,00,00,00);

            // Employment and dismissal dates are MinValue, so no employment bound is set on the
            // calculation.
            _employee = new TaEmployee()
            {
                EmployeeId = 1,
                EmployeeTaid = "002",
                LastName = "Kowalczyk",
                FirstName = "Adam",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>(){ }
                },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };

            // For 1 Jan (holiday), StartWork equals EndWork and the norm is zero, so no working
            // hours are planned. Sunday/holiday time comes out as 0 because no event falls on this
            // day.
            TaCalendarWorkDayDef workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,01,01,00,00,00),
                DayDefinitionId = 2244,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Stable,
                DayDefBegin = new DateTime(2015,01,01,07,00,00),
                DayDefEnd = new DateTime(2015,01,01,17,00,00),
                StartWork = new DateTime(2015,01,01,00,00,00),
                EndWork = new DateTime(2015,01,01,00,00,00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaDayDefParams.OvertimeCountEnum.accordingWorkhourNorms,
                WorkHoursNorm = new TimeSpan(0,0,0),
                NightTimeBegin = new DateTime(2015,01,01,22,00,00),
                NightTimeEnd = new DateTime(2015,01,01,06,00,00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,01,01,00,00,00),
                BegEndWorkHour = new DateTime(2015,01,01,00,00,00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,10,0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,-10,0),
                MoveExitAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5,00,00),
                SundayAndHolidayEndTime = new TimeSpan(5,00,00),
                Breaks = new List<TaAttendanceInterval>(){ },
                Overtimes = new List<TaAttendanceInterval>(){ },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(){ },
                ListNormativeMaxConstraints = new List<TaConstraint>(){ }
            };

            // Days are added in date order, from 1 Jan to 6 Jan.
            _employee.Calendar.CalendarDays.Add(workDay);

			// For 2 Jan, the day under test, the plan is 08:00 to 16:00 with an 8h norm, and begin
			// and end precision are enabled (30 with a margin of 5). DelayAfterTime is 07:00 and
			// EarlierExitBeforeTime is 15:00. These two times, not StartWork and EndWork, set the
			// expected delay and early exit.
			workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,01,02,00,00,00),
                DayDefinitionId = 2245,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Stable,
                DayDefBegin = new DateTime(2015,01,02,05,00,00),
                DayDefEnd = new DateTime(2015,01,02,19,00,00),
                StartWork = new DateTime(2015,01,02,08,00,00),
                EndWork = new DateTime(2015,01,02,16,00,00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaDayDefParams.OvertimeCountEnum.accordingWorkhourNorms,
                WorkHoursNorm = new TimeSpan(8,00,00),
                NightTimeBegin = new DateTime(2015,01,02,22,00,00),
                NightTimeEnd = new DateTime(2015,01,02,06,00,00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,01,02,00,00,00),
                BegEndWorkHour = new DateTime(2015,01,02,05,00,00),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,10,0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,-10,0),
                MoveExitAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                DelayAfterTime = new DateTime(2015,01,02,07,00,00),
                EarlierExitBeforeTime = new DateTime(2015,01,02,15,00,00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6,00,00),
                SundayAndHolidayEndTime = new TimeSpan(6,00,00),
                Breaks = new List<TaAttendanceInterval>(){ },
                Overtimes = new List<TaAttendanceInterval>(){ },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(){ },
                ListNormativeMaxConstraints = new List<TaConstraint>(){ }
            };

            // Night time runs 22:00 to 06:00. The entry at 06:51:30 is after 06:00, so the
            // expected night time is zero.
            _employee.Calendar.CalendarDays.Add(workDay);

			// 3 Jan is an additional day inside the padded range. It has no events, so it adds
			// nothing to any total.
			workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,01,03,00,00,00),
                DayDefinitionId = 2246,
                Code = "DD7",
                Name = "Dodatkowy roboczy 7-15",
                ColorCode = -8355712,
                WorkDayType = TaWorkDayType.Additional,
                WorkingTimeType = TaWorkingTimeType.Stable,
                DayDefBegin = new DateTime(2015,01,03,04,00,00),
                DayDefEnd = new DateTime(2015,01,03,23,00,00),
                StartWork = new DateTime(2015,01,03,07,00,00),
                EndWork = new DateTime(2015,01,03,15,00,00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaDayDefParams.OvertimeCountEnum.accordingWorkhourNorms,
                WorkHoursNorm = new TimeSpan(8,00,00),
                NightTimeBegin = new DateTime(2015,01,03,22,00,00),
                NightTimeEnd = new DateTime(2015,01,03,06,00,00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,01,03,00,00,00),
                BegEndWorkHour = new DateTime(2015,01,03,04,00,00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,10,0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,-10,0),
                MoveExitAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5,00,00),
                SundayAndHolidayEndTime = new TimeSpan(5,00,00),
                Breaks = new List<TaAttendanceInterval>(){ },
                Overtimes = new List<TaAttendanceInterval>(){ },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(){ },
                ListNormativeMaxConstraints = new List<TaConstraint>(){ }
            };

            // Unlike 2 Jan, 3 Jan plans 07:00 to 15:00, has begin and end precision turned off and
            // leaves both DelayAfterTime and EarlierExitBeforeTime at MinValue. Its date is
            // exactly WorkPeriod.ToDateTime, 3 Jan 00:00.
            _employee.Calendar.CalendarDays.Add(workDay);

			// 4 Jan has the same definition as 3 Jan, under its own DayDefinitionId. It lies
			// outside the calculated range.
			workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,01,04,00,00,00),
                DayDefinitionId = 2247,
                Code = "DD7",
                Name = "Dodatkowy roboczy 7-15",
                ColorCode = -8355712,
                WorkDayType = TaWorkDayType.Additional,
                WorkingTimeType = TaWorkingTimeType.Stable,
                DayDefBegin = new DateTime(2015,01,04,04,00,00),
                DayDefEnd = new DateTime(2015,01,04,23,00,00),
                StartWork = new DateTime(2015,01,04,07,00,00),
                EndWork = new DateTime(2015,01,04,15,00,00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaDayDefParams.OvertimeCountEnum.accordingWorkhourNorms,
                WorkHoursNorm = new TimeSpan(8,00,00),
                NightTimeBegin = new DateTime(2015,01,04,22,00,00),
                NightTimeEnd = new DateTime(2015,01,04,06,00,00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,01,04,00,00,00),
                BegEndWorkHour = new DateTime(2015,01,04,04,00,00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,10,0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,-10,0),
                MoveExitAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5,00,00),
                SundayAndHolidayEndTime = new TimeSpan(5,00,00),
                Breaks = new List<TaAttendanceInterval>(){ },
                Overtimes = new List<TaAttendanceInterval>(){ },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(){ },
                ListNormativeMaxConstraints = new List<TaConstraint>(){ }
            };

            // Each day gets its own TaCalendarWorkDayDef and its own pair of US3 attendance-period
            // objects, so changing one day's settings does not touch another day.
            _employee.Calendar.CalendarDays.Add(workDay);

			// 5 Jan repeats the 2 Jan definition and lies outside the calculated range.
			workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,01,05,00,00,00),
                DayDefinitionId = 2248,
                Code = "DR7",
                Name = "Dzień roboczy 7-15",
                ColorCode = -12490271,
                WorkDayType = TaWorkDayType.Workday,
                WorkingTimeType = TaWorkingTimeType.Stable,
                DayDefBegin = new DateTime(2015,01,05,05,00,00),
                DayDefEnd = new DateTime(2015,01,05,19,00,00),
                StartWork = new DateTime(2015,01,05,08,00,00),
                EndWork = new DateTime(2015,01,05,16,00,00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaDayDefParams.OvertimeCountEnum.accordingWorkhourNorms,
                WorkHoursNorm = new TimeSpan(8,00,00),
                NightTimeBegin = new DateTime(2015,01,05,22,00,00),
                NightTimeEnd = new DateTime(2015,01,05,06,00,00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,01,05,00,00,00),
                BegEndWorkHour = new DateTime(2015,01,05,05,00,00),
                BeginWorkPrecisionEnabled = true,
                EndWorkPrecisionEnabled = true,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,10,0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,-10,0),
                MoveExitAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                DelayAfterTime = new DateTime(2015,01,05,07,00,00),
                EarlierExitBeforeTime = new DateTime(2015,01,05,15,00,00),
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6,00,00),
                SundayAndHolidayEndTime = new TimeSpan(6,00,00),
                Breaks = new List<TaAttendanceInterval>(){ },
                Overtimes = new List<TaAttendanceInterval>(){ },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(){ },
                ListNormativeMaxConstraints = new List<TaConstraint>(){ }
            };

            // 5 Jan repeats the 08:00 to 16:00 plan and the 07:00 and 15:00 thresholds of 2 Jan.
            // No event in _events falls on this date.
            _employee.Calendar.CalendarDays.Add(workDay);

			// 6 Jan is a holiday with no planned hours. It matches the second entry in _holidays
			// and lies outside the calculated range.
			workDay = new TaCalendarWorkDayDef()
            {
                WorkDayDate = new DateTime(2015,01,06,00,00,00),
                DayDefinitionId = 2249,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Holiday,
                WorkingTimeType = TaWorkingTimeType.Stable,
                DayDefBegin = new DateTime(2015,01,06,07,00,00),
                DayDefEnd = new DateTime(2015,01,06,17,00,00),
                StartWork = new DateTime(2015,01,06,00,00,00),
                EndWork = new DateTime(2015,01,06,00,00,00),
                TimeForExit = 0,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = TaDayDefParams.OvertimeCountEnum.accordingWorkhourNorms,
                WorkHoursNorm = new TimeSpan(0,0,0),
                NightTimeBegin = new DateTime(2015,01,06,22,00,00),
                NightTimeEnd = new DateTime(2015,01,06,06,00,00),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015,01,06,00,00,00),
                BegEndWorkHour = new DateTime(2015,01,06,00,00,00),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 30,
                EndWorkPrecision = 30,
                BeginWorkMargin = 5,
                EndWorkMargin = 3,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0,10,0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                MoveExit = false,
                MoveExitTime = new TimeSpan(0,-10,0),
                MoveExitAttendancePeriod = new TaAttendancePeriod(){AttendanceTypeId=11,Code="US3",Name="Użytkownika3",ShortName="",Color=-3851,PeriodType=TaAttendancePeriodType.Work,BeginEventId=15,BeginEventCode=103,PredefinedCode="US3",ToWorkTime=true,Holiday=false,ToLeaveAllowance=false,IsBreak=false,AttendanceType=AdditionalsType.Attendance},
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(5,00,00),
                SundayAndHolidayEndTime = new TimeSpan(5,00,00),
                Breaks = new List<TaAttendanceInterval>(){ },
                Overtimes = new List<TaAttendanceInterval>(){ },
                Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(){ },
                ListNormativeMaxConstraints = new List<TaConstraint>(){ }
            };

            // CalendarDays now holds six entries, one for each date from 1 Jan to 6 Jan, and both
            // 1 Jan and 6 Jan have WorkDayType Holiday.
            _employee.Calendar.CalendarDays.Add(workDay);
			// Attendance types are set up after the calendar and before the events. Only their
			// presence in the fields matters, not the order of the calls.
			setupAttendanceTypes();
            // The events are not in time order: entry 06:51:30, then the deleted exit 15:20:40,
            // then the exit 11:59. The engine is expected to order them itself.
            _events = new List<TaEvent>();
			// The entry is before the 07:00 DelayAfterTime, so the expected delay is zero.
			var evt = new TaEvent()
            {
                EventID = 7,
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
                EventDate = new DateTime(2015, 1, 2, 06, 51, 30),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            };
            // The entry goes in first. Its 06:51:30 timestamp falls between the 2 Jan DayDefBegin
            // (05:00) and StartWork (08:00), and it is the only event with code 0.
            _events.Add(evt);
            // This exit is marked IsDeleted. The expected results only fit if it is ignored. If it
            // counted, the 15:00 early-exit threshold would be passed and the early exit would no
            // longer be 3:01.
            evt = new TaEvent()
            {
                EventID = 29,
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
                EventDate = new DateTime(2015, 1, 2, 15, 20, 40),
                IsDeleted = true,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            };
            // Both exits share EventTypeId 2 and EventCode 16. Only the control point (Taid "2",
            // Address 2), IsDeleted and the time set this one apart from the live exit.
            _events.Add(evt);
            // This is the live exit. Its control point is named as an entry but has event code 16,
            // and the event type, not the control point, decides the direction. Early exit: 15:00
            // - 11:59 = 3:01.
            evt = new TaEvent()
            {
                EventID = 691,
                AnEmployee = _employee,
                EventController = new TaControlPoint()
                {
                    ControlPointId = 0, ControlPointTaid = "1",
                    Address = 1,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 2, 11, 59, 00),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            };
            // _events now holds three events, two of them with IsDeleted false: the entry at
            // 06:51:30 and this exit at 11:59:00. The raw gap between the two is 5:07:30.
            _events.Add(evt);

            // Empty lists, not null, so the engine gets no absences while still receiving
            // collections.
            _absences = new List<TaAbsence>();
            // Hourly absences get their own empty list, so the period receives two distinct empty
            // collections, not one shared instance.
            _absenceHours = new List<TaAbsenceHourly>();

            // Holidays duplicate the holiday-type calendar days on 1 and 6 Jan. HolidayName is
            // left empty.
            _holidays = new List<TaHoliday>();
            // 1 Jan matches the first calendar day, of WorkDayType Holiday, and falls on the
            // period's FromDateTime of 1 Jan 00:00.
            _holidays.Add(new TaHoliday(){HolidayName="",HolidayDate = new DateTime(2015,01,01,00,00,00)});
            // 6 Jan lies after WorkPeriod.ToDateTime (3 Jan 00:00), so it is outside the range
            // handed to the calculation.
            _holidays.Add(new TaHoliday(){HolidayName="",HolidayDate = new DateTime(2015,01,06,00,00,00)});
            
        }

        /// <summary>
        /// Worked time of 4:00 matches 08:00 to 12:00. It is counted from planned StartWork, not
        /// from the 06:51 entry, with the 11:59 exit coming out at 12:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            //Arrange
            SetupEmployee();

            // CalculateWorkResults has to run before WorkHistory() is read, so the "Act" step
            // depends on this call.
            SetupTest();
            // From planned StartWork 08:00, the raw 11:59:00 exit would give 3:59. The expected
            // 4:00 therefore rests on the exit being counted one minute later, at a 30-minute
            // boundary.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            //Assert
            Assert.AreEqual(new TimeSpan(4,0,0), actual);
        }

        /// <summary>
        /// Total time of 5:09 matches 06:51 to 12:00. It is counted from the actual entry rather
        /// than from StartWork.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            //Arrange
            SetupEmployee();
            // The WorkPeriod setup is the same in every test. Only the query made after the
            // calculation changes.
            SetupTest();
            // The expected 5:09 is 1:30 more than the raw 5:07:30 between the live entry and exit.
            // Thirty seconds of that come from dropping the entry's seconds, and one minute from
            // taking the exit at 12:00 instead of 11:59.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetTimePeriod();
            //Assert
            Assert.AreEqual(new TimeSpan(5,9,0), actual);
        }

        /// <summary>
        /// The "PR" sum equals total worked time because no other work-time type occurs.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            //Arrange
            SetupEmployee();
            // Nothing here differs from the setup of the plain work-time test, so this expectation
            // and that one have to change together.
            SetupTest();
            // The expected PR sum is the same 4:00 that the first test asserts through
            // GetCalcTimePeriod. If either expectation changes, check the other one as well.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            //Assert
            Assert.AreEqual(new TimeSpan(4,0,0), actual);
        }

        /// <summary>
        /// Both live events lie between 2 Jan's NightTimeEnd (06:00) and NightTimeBegin (22:00):
        /// the exit at 11:59 is well before 22:00, and the entry at 06:51:30 is after 06:00.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            //Arrange
            SetupEmployee();
            // Same setup as the other tests. NightTimeOvertime is null on every calendar day.
            SetupTest();
            // The calculated range is 1 Jan 00:00 to 3 Jan 00:00, and only 2 Jan has events inside
            // it.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetNightTime();
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// No overtime is expected, because the 4:00 worked stays under the 8h norm.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {
            //Arrange
            SetupEmployee();
            // The 2 Jan day uses OvertimeCalcType accordingWorkhourNorms with an 8:00 norm.
            // Against the 4:00 worked, that leaves 4:00 short of the norm, not over it.
            SetupTest();
            // Overtimes is an empty list on every calendar day, so no overtime interval is listed
            // for any day in the calculated range.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetOvertimesSum();
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// N1 begins on code 20. No event has that code, and the expected sum is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {
            //Arrange
            SetupEmployee();
            // The N1 to N5 tests share this setup and differ only in the code string passed to
            // GetAttendanceSumCalcTimePeriod.
            SetupTest();
            // Runs once for this test, right before WorkHistory() is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// N2 begins on code 21, which no event carries, and the expected sum is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {
            //Arrange
            SetupEmployee();
            // Fills fresh fields first, because SetupTest reads them.
            SetupTest();
            // Computes the results that GetAttendanceSumCalcTimePeriod("N2") reads next.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// N3 begins on code 22, which no event carries, and the expected sum is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {
            //Arrange
            SetupEmployee();
            // Builds the period from the fields SetupEmployee just replaced.
            SetupTest();
            // Same calculation run as in the other N tests.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// N4 begins on code 23, which no event carries, and the expected sum is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {
            //Arrange
            SetupEmployee();
            // Builds the period from the freshly filled fields.
            SetupTest();
            // Produces the history queried with "N4" below.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// N5 is the overtime type with ToWorkTime false. Its expected sum is also zero, so this
        /// check alone does not tell it apart from N1 to N4.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {
            //Arrange
            SetupEmployee();
            // Same padded 1 Jan to 3 Jan period as every other test.
            SetupTest();
            // Produces the history queried with "N5" below.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// No event falls on the 1 Jan holiday and 2 Jan is a workday, so the expected
        /// Sunday/holiday time is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {
            //Arrange
            SetupEmployee();
            // 2 Jan 2015 is a Friday of WorkDayType Workday, and both live events fall on it.
            SetupTest();
            // SundayAndHolidayEnabled is true on all six days, so the zero expectation does not
            // rest on that flag being off.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetSunAndHolidays();
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// The entry at 06:51:30 is before DelayAfterTime 07:00, so the expected delay is zero.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {
            //Arrange
            SetupEmployee();
            // StartWork is 08:00 and DelayAfterTime is 07:00. The entry at 06:51:30 is 8:30 before
            // the threshold and 1:08:30 before StartWork.
            SetupTest();
            // Neither reference point gives any lateness, so this test alone does not show which
            // one the calculation measures from.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetDelays();
            //Assert
            Assert.AreEqual(new TimeSpan(0,0,0), actual);
        }

        /// <summary>
        /// Early exit is measured from EarlierExitBeforeTime 15:00 back to the 11:59 exit, which
        /// gives 3:01. It is not measured from EndWork 16:00, which would give 4:01.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {
            //Arrange
            SetupEmployee();
            // 3:01 is exactly 15:00 minus 11:59:00. The early exit is taken from the raw exit
            // minute, while the work-time and total-time expectations only fit with the exit
            // counted at 12:00.
            SetupTest();
            // The same calculation run yields both the 4:00 worked time and this 3:01 early exit.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            //Act
            var actual = CalculationEngine.WorkHistory().GetEarlierExits();
            //Assert
            Assert.AreEqual(new TimeSpan(3,1,0), actual);
        }
    }
}
