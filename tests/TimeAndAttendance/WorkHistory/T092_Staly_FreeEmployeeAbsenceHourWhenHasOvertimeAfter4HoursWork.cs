/*
 * Runs the attendance calculation on one fixed-schedule day and checks each figure it reports.
 * SetupEmployee fills every private field: the employee and calendar, the attendance type
 * catalogue, the clock events, the hourly absence and the holidays. SetupTest then packs those
 * fields into WorkPeriod. Every test repeats the same order: SetupEmployee, SetupTest, then
 * CalculationEngine.CalculateWorkResults(WorkPeriod). It then reads exactly one value from
 * CalculationEngine.WorkHistory() and compares it to a TimeSpan worked out by hand from the shift,
 * absence and event times. No state is carried between tests, because the fields, lists and
 * WorkPeriod are rebuilt each time.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Fixture for a fixed-schedule ("Staly") employee on 2021-01-04. An hourly off-hours training
    /// absence (SZl) covers 07:00-11:00 of the 07:00-15:00 shift, and the employee is at work from
    /// 08:00 to 16:13. The expected figures below follow from that layout. If the schedule, the
    /// absence or the events change, these checks must be recalculated.
    /// </summary>
    [TestFixture]
    public class T092_Staly_FreeEmployeeAbsenceHourWhenHasOvertimeAfter4HoursWork : TestBase
    {
        /// <summary>
        /// Rebuilt by every call to SetupEmployee, so each test starts from fresh objects and none
        /// carries state from another test.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Start of the day under test. SetupTest widens the period by one day on each side.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// Equal to _fromDateTime, so exactly one day (2021-01-04) is under test before SetupTest
        /// pads it.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Public holiday dates. They must agree with the days defined as TaWorkDayType.Swieto in
        /// the calendar (2021-01-01 and 2021-01-06).
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Three clock events for 2021-01-04. Two of them count: the 08:00 entry and the 16:13
        /// exit. The third is a 16:00 exit with IsDeleted = true, and the expected overtime only
        /// works out if it is left out.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Full-day absences. The list is set to an empty list rather than left null, so the period
        /// always carries a list object even though nothing is in it.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Hourly absences. The single entry here is what turns the first four shift hours into
        /// unpaid, non-work training time.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Catalogue of attendance types. Tests look up results by Code ("PR", "N1", "SZl" and so
        /// on), so those codes must stay unique in this list.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;
        /// <summary>
        /// The input handed to CalculationEngine.CalculateWorkResults. It is replaced on every
        /// SetupTest call.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }
        /// <summary>
        /// Runs the same two setup steps the tests call. Order matters: SetupTest reads the fields
        /// that SetupEmployee fills.
        /// </summary>
        public void InitializaData()
        {
            // SetupEmployee reassigns every list and object field, so calling this method again
            // gives new objects instead of adding to the old lists.
            SetupEmployee();
            // WorkPeriod is replaced by a new TaWorkPeriod built from the fields SetupEmployee has
            // just set.
            SetupTest();
        }
        /// <summary>
        /// Builds the work period from the fields prepared by SetupEmployee. Calling it first would
        /// pass null lists and default dates.
        /// </summary>
        private void SetupTest()
        {
            // Only acts when a period from an earlier SetupTest call is still held; on the first
            // call WorkPeriod is null and this branch is skipped.
            if (WorkPeriod is object)
            {
                // Drops the earlier period. The assignment below then sets WorkPeriod to a period
                // made from the current fields.
                WorkPeriod = null;
            }
            // The period spans 2021-01-03 to 2021-01-05. That gives the calculation a day on each
            // side of 2021-01-04, and the calendar holds definitions for all of them.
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
        /// Builds the attendance type catalogue. ToWorkTime decides whether a type's time counts
        /// toward calculated work time, and IsBreak marks break types.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list on each call keeps every code in the catalogue exactly once, even when
            // SetupEmployee runs many times in one fixture instance.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the type whose calculated time is checked as regular work (expected 4:00).
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "", Color = -1052689, PeriodType = 0, BeginEventId = 1, BeginEventCode = 0, PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // PP has BeginEventId 2 and BeginEventCode 16. These are the same values as the TaType
            // of both exit events (EventTypeId 2, EventCode 16). PP also has ToWorkTime = false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "", Color = -1910585, PeriodType = 0, BeginEventId = 2, BeginEventCode = 16, PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // WS counts toward work time and is not a break. No event in this setup carries its
            // BeginEventCode 17.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "", Color = -16711681, PeriodType = 0, BeginEventId = 3, BeginEventCode = 17, PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // SN is a break (IsBreak = true) that still counts toward work time. No event here
            // uses its code 18, so the expected results contain no break time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "", Color = -8388652, PeriodType = 0, BeginEventId = 4, BeginEventCode = 18, PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            // PO is a break that does not count toward work time. It is the opposite of SN on
            // ToWorkTime while matching it on IsBreak.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "", Color = -983041, PeriodType = 0, BeginEventId = 5, BeginEventCode = 19, PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            // The BeginEventId here is 11 while AttendanceTypeId is 6. The two ids are separate
            // numbering schemes and must not be swapped when editing entries.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 6, Code = "ZP", Name = "Wyjście prywatne", ShortName = "", Color = -657956, PeriodType = 0, BeginEventId = 11, BeginEventCode = 25, PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // DYZ is a normal type that counts toward work time. Nothing in this setup starts it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "", Color = -32944, PeriodType = 0, BeginEventId = 12, BeginEventCode = 26, PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // WSZ has BeginEventId 18 and BeginEventCode 150. No event in this fixture uses either
            // value.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "", Color = -8388480, PeriodType = 0, BeginEventId = 18, BeginEventCode = 150, PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // US1 is a break that does not count toward work time. It is one of the break types,
            // along with SN, PO, US2, US3 and PNP.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 9, Code = "US1", Name = "Szatnia", ShortName = "", Color = -10185235, PeriodType = 0, BeginEventId = 13, BeginEventCode = 101, PredefinedCode = "US1", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            // US2 is a break that still counts toward work time.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "", Color = -16129, PeriodType = 0, BeginEventId = 14, BeginEventCode = 102, PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            // The calendar days use copies of these same US3 values as MoveEntryAttendancePeriod
            // and MoveExitAttendancePeriod. MoveEntry and MoveExit are false on every day, and on
            // 2021-01-03 the copies use PeriodType Work instead of 0.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            // US4 counts toward work time, is not a break, and is not started by any event here.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika 4", ShortName = "", Color = -5952982, PeriodType = 0, BeginEventId = 16, BeginEventCode = 104, PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // US5 has the same flags as US4; the two differ only in id, code, name, color and
            // begin event values.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 13, Code = "US5", Name = "Użytkownika 5", ShortName = "", Color = -10510688, PeriodType = 0, BeginEventId = 17, BeginEventCode = 105, PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // AttendanceTypeId 31 sits between ids 13 and 36, so list position does not follow id
            // order. Look entries up by Code or id, not by index.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "", Color = -64, PeriodType = 0, BeginEventId = 19, BeginEventCode = 30, PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal });
            // WES counts toward work time. Its BeginEventCode 151 is matched by no event in this
            // fixture.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 36, Code = "WES", Name = "Wejście służbowe z automatycznym otwarciem", ShortName = "", Color = -32, PeriodType = 0, BeginEventId = 21, BeginEventCode = 151, PredefinedCode = "WES", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Normal });
            // N1 is the only overtime category expected to be non-zero (1:13). N2-N5 are expected
            // to stay at zero.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = 20, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // N2 is a WorkTime type like N1. None of the calendar days' overtime intervals name
            // N2, and the N2 test expects 0.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "", Color = -8355712, PeriodType = 0, BeginEventId = 7, BeginEventCode = 21, PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // N3 counts toward work time. Its test expects 0 on 2021-01-04.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 28, Code = "N3", Name = "Praca sobota niedziela", ShortName = "", Color = -12566464, PeriodType = 0, BeginEventId = 8, BeginEventCode = 22, PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // N4 has the same flags as N2 and N3 and is also expected to stay at 0.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "", Color = -3552823, PeriodType = 0, BeginEventId = 9, BeginEventCode = 23, PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // N5 has ToWorkTime = false, unlike the other N categories.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 30, Code = "N5", Name = "Czas na wyjście ", ShortName = "", Color = -6974059, PeriodType = 0, BeginEventId = 10, BeginEventCode = 24, PredefinedCode = "N5", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // N6 has -1 in both begin fields, so no event in this setup matches it. No test in
            // this fixture reads N6.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 39, Code = "N6", Name = "Nadgodziny w godzinach nocnych", ShortName = "", Color = -8355712, PeriodType = 0, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "N6", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime });
            // NN starts the run of Stop types, which runs to the end of the list. Every one of
            // them has -1 as BeginEventId and BeginEventCode, so none is tied to a clock event. Of
            // this group, only the hourly absence refers to one: SZl.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "", Color = -984833, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // NU is an Excused Stop type that counts toward work time, unlike NN just above.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "", Color = -332841, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // DE counts toward work time with Holiday = false. No absence in this setup uses it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "", Color = -16744320, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // ONC is the first type with Holiday = true. UW, UWZ, UM, UT, UWY, UB, UO and OND
            // share that flag.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "", Color = -8388652, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // KR counts toward work time with Holiday = false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "", Color = -2804988, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UW has Holiday = true and counts toward work time. The absence list is empty, so no
            // UW time is expected on any day.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "", Color = -16744193, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UWZ has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UM has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "", Color = -5952982, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UT has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "", Color = -10510688, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UWY has the same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "", Color = -8388864, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UB is the only Holiday = true type here with ToWorkTime = false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "", Color = -10185235, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // UO counts toward work time with Holiday = true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "", Color = -4684277, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // ZLA has AttendanceTypeId 40, the second highest id in the catalogue after SZl's 41.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 40, Code = "ZLA", Name = "Zwolnienie lekarskie", ShortName = "", Color = -16256, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ZLA", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // L4 counts toward work time with Holiday = false. Its id 32 again shows the list is
            // not sorted by id.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 32, Code = "L4", Name = "Zasiłek chorobowy", ShortName = "", Color = -16129, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "L4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // NUN has ToWorkTime = false, like SZl, but no absence in this fixture uses it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 33, Code = "NUN", Name = "Nieobecność usprawiedliwiona niepłatna ", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NUN", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // OND counts toward work time with Holiday = true.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 38, Code = "OND", Name = "Opieka nad dzieckiem", ShortName = "", Color = -11814089, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "OND", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // SZ has ToWorkTime = true. The hourly absence and the tests use the separate code
            // SZl, whose ToWorkTime is false.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 34, Code = "SZ", Name = "Szkolenie", ShortName = "", Color = -7672598, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // PZ counts toward work time. Nothing in this fixture uses it.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 35, Code = "PZ", Name = "Praca Zdalna ", ShortName = "", Color = -4194112, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "PZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });
            // SZl has ToWorkTime = false. This is why its calculated time is expected to be 0
            // while its raw time is 4:00.
            _attendancetypes.Add(new TaAttendancePeriod() { AttendanceTypeId = 41, Code = "SZl", Name = "Szkolenie poza godzinami pracy", ShortName = "", Color = -128, PeriodType = TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZl", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Excused });



        }

        /// <summary>
        /// Creates the employee, a calendar from 2020-12-31 to 2021-01-08, three clock events, one
        /// hourly absence and the holiday list. Reassigning every field makes repeated calls
        /// idempotent.
        /// </summary>
        private void SetupEmployee()
        {



            // Both bounds are the same date. The period that is actually calculated comes from the
            // ±1 day padding in SetupTest.
            _fromDateTime = new DateTime(2021, 1, 4);
            // Set to the same value as _fromDateTime, so before padding the period covers one day.
            // SetupTest's AddDays(1) then makes 2021-01-05 the period's end.
            _toDateTime = new DateTime(2021, 1, 4);

            // The calendar starts with an empty day list, and every day definition below is
            // appended to it. A date without a definition has no schedule.
            _employee = new TaEmployee
            {
                EmployeeId = 9,
                EmployeeTaid = "002",
                LastName = "Kowalik",
                FirstName = "Adam",
                Calendar = new TaCalendar { CalendarId = -1, CalendarName = "", CalendarYear = 2021, CalendarDays = new List<TaCalendarWorkDayDef>() },
                Groupid = 2,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };



            // Each block below defines one calendar day. The variable is reused, so each Add must
            // come right after its block, or that day's definition is lost.
            TaCalendarWorkDayDef calendarDay;
            // D10 day, 07:00-15:00 with an 8h norm. DayDefBegin/DayDefEnd (05:00-23:59) bound
            // which events belong to this day.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2020, 12, 31),
                DayDefinitionId = 77836,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2020, 12, 31, 5, 0, 0),
                DayDefEnd = new DateTime(2020, 12, 31, 23, 59, 0),
                StartWork = new DateTime(2020, 12, 31, 7, 0, 0),
                EndWork = new DateTime(2020, 12, 31, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2020, 12, 31, 23, 59, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2020, 12, 31, 22, 0, 0),
                NightTimeEnd = new DateTime(2020, 12, 31, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2020, 12, 31),
                BegEndWorkHour = new DateTime(2020, 12, 31, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue
                ,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
        {
        },
                Overtimes = new List<TaAttendanceInterval>
        {
            new TaAttendanceInterval {
                // The overtime interval begins and ends at the same instant, 04:00, and is typed
                // N1. On D10 days this N1 entry is the only overtime type defined.
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2020, 12, 31, 4, 0, 0),
                EndInterval = new DateTime(2020, 12, 31, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = -1, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                Trim = false
            }
        },
                Shifts = new List<TaManualShift>
        {
        },
                ListNormativeMinConstraints = new List<TaConstraint>
        {
        },
                ListNormativeMaxConstraints = new List<TaConstraint>
        {
        },
            };
            // Every day definition is appended in ascending date order.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // Holiday day: zero norm, and all boundary times set to midnight. It matches the
            // TaHoliday entry for 2021-01-01.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 1),
                DayDefinitionId = 78040,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Swieto,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 1, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 1, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 1, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 1, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime =  DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 1, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 1, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 1),
                BegEndWorkHour = new DateTime(2021, 1, 1, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The holiday definition for 2021-01-01 is now in the calendar.
            _employee.Calendar.CalendarDays.Add(calendarDay);


            // D11 days (2021-01-02 and 2021-01-03) have no overtime intervals and OvertimeCalcType
            // 0, unlike the D10 days.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 2),
                DayDefinitionId = 80008,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.Dzien,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 2, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 2, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 2, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 2, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 2, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 2, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 2),
                BegEndWorkHour = new DateTime(2021, 1, 2, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The 2021-01-02 definition is added.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // 2021-01-03 is the first day of the padded period, so its definition is read by the
            // calculation.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 3),
                DayDefinitionId = 80009,
                Code = "D11",
                Name = "Dzień stały dodatkowy 07.00-15.00",
                ColorCode = -4128832,
                WorkDayType = TaWorkDayType.Dzien,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 3, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 3, 19, 0, 0),
                StartWork = new DateTime(2021, 1, 3, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 3, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 3, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 3, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 3),
                BegEndWorkHour = new DateTime(2021, 1, 3, 0, 0, 0),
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
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = TaAttendancePeriodType.Work, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The 2021-01-03 definition is added.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // The day under test. Shift 07:00-15:00 with an 8h norm; events between 05:00 and
            // 23:59 belong to it. LaterExitTime of 23:59 lets the 16:13 exit fall inside the day.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 4),
                DayDefinitionId = 77837,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 4, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 4, 23, 59, 0),
                StartWork = new DateTime(2021, 1, 4, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 4, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 4, 23, 59, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 4, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 4, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 4),
                BegEndWorkHour = new DateTime(2021, 1, 4, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
            new TaAttendanceInterval {
                // As on the other D10 days, this interval starts and ends at 04:00 with type N1.
                // Overtime after 15:00 is expected to be reported under N1.
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 1, 4, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 4, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = -1, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                Trim = false
            }
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The 2021-01-04 definition is added.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // 2021-01-05 is the last day of the padded period.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 5),
                DayDefinitionId = 77838,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 5, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 5, 23, 59, 0),
                StartWork = new DateTime(2021, 1, 5, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 5, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 5, 23, 59, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 5, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 5, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 5),
                BegEndWorkHour = new DateTime(2021, 1, 5, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
            new TaAttendanceInterval {
                // Same N1 overtime interval pattern as the day under test.
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 1, 5, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 5, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = -1, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                Trim = false
            }
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The 2021-01-05 definition is added.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // Holiday definition matching the TaHoliday entry for 2021-01-06. It lies outside the
            // padded period.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 6),
                DayDefinitionId = 78041,
                Code = "SW",
                Name = "Święto",
                ColorCode = -65536,
                WorkDayType = TaWorkDayType.Swieto,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 6, 0, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 6, 0, 0, 0),
                StartWork = new DateTime(2021, 1, 6, 0, 0, 0),
                EndWork = new DateTime(2021, 1, 6, 0, 0, 0),
                TimeForExit = 10,
                LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0,
                WorkHoursNorm = new TimeSpan(0, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 6, 0, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 6, 0, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 6),
                BegEndWorkHour = new DateTime(2021, 1, 6, 0, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 0,
                EndWorkPrecision = 0,
                BeginWorkMargin = 0,
                EndWorkMargin = 0,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = false,
                SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The 2021-01-06 definition is added.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // Days from 2021-01-07 on lie outside the padded period. They keep the calendar
            // consistent beyond it.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 7),
                DayDefinitionId = 77839,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 7, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 7, 23, 59, 0),
                StartWork = new DateTime(2021, 1, 7, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 7, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 7, 23, 59, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 7, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 7, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 7),
                BegEndWorkHour = new DateTime(2021, 1, 7, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
            new TaAttendanceInterval {
                // Same zero-length 04:00 N1 interval as the other D10 days. 2021-01-07 is after
                // the padded period's end of 2021-01-05, so no test result depends on it.
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 1, 7, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 7, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = -1, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                Trim = false
            }
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The 2021-01-07 definition is added.
            _employee.Calendar.CalendarDays.Add(calendarDay);


            // Last calendar day, 2021-01-08.
            calendarDay = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2021, 1, 8),
                DayDefinitionId = 77840,
                Code = "D10",
                Name = "Dzień stały 07:00-15:00",
                ColorCode = -4731619,
                WorkDayType = 0,
                WorkingTimeType = TaWorkingTimeType.Staly,
                DayDefBegin = new DateTime(2021, 1, 8, 5, 0, 0),
                DayDefEnd = new DateTime(2021, 1, 8, 23, 59, 0),
                StartWork = new DateTime(2021, 1, 8, 7, 0, 0),
                EndWork = new DateTime(2021, 1, 8, 15, 0, 0),
                TimeForExit = 10,
                LaterExitTime = new DateTime(2021, 1, 8, 23, 59, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 1,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeAlwaysZero = false,
                NightTimeBegin = new DateTime(2021, 1, 8, 22, 0, 0),
                NightTimeEnd = new DateTime(2021, 1, 8, 6, 0, 0),
                NightTimeOvertime = null,
                NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2021, 1, 8),
                BegEndWorkHour = new DateTime(2021, 1, 8, 5, 0, 0),
                BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false,
                BeginWorkPrecision = 15,
                EndWorkPrecision = 15,
                BeginWorkMargin = 5,
                EndWorkMargin = 5,
                CalcTimePrecisionEnabled = false,
                CalcTimePrecision = 30,
                CalcTimeMargin = 15,
                SkipIntermediateEvents = false,
                MoveEntry = false,
                MoveEntryTime = new TimeSpan(0, 10, 0),
                MoveEntryAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                MoveExit = false,
                MoveExitTime = new TimeSpan(0, -10, 0),
                MoveExitAttendancePeriod = new TaAttendancePeriod { AttendanceTypeId = 11, Code = "US3", Name = "Czas na karmienie", ShortName = "", Color = -7722014, PeriodType = 0, BeginEventId = 15, BeginEventCode = 103, PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true, AttendanceType = AdditionalsType.Normal },
                DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue,
                SundayAndHolidayEnabled = true,
                SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                SundayAndHolidayEndTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>
                {
                },
                Overtimes = new List<TaAttendanceInterval>
                {
            new TaAttendanceInterval {
                // The last copy of the D10 overtime interval. 2021-01-08 lies outside the padded
                // period.
                AttType = TaIntervalType.Overtime,
                BeginInterval = new DateTime(2021, 1, 8, 4, 0, 0),
                EndInterval = new DateTime(2021, 1, 8, 4, 0, 0),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "", Color = -4144960, PeriodType = 0, BeginEventId = 6, BeginEventCode = -1, PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.WorkTime },
                Trim = false
            }
                },
                Shifts = new List<TaManualShift>
                {
                },
                ListNormativeMinConstraints = new List<TaConstraint>
                {
                },
                ListNormativeMaxConstraints = new List<TaConstraint>
                {
                },
            };
            // The calendar is complete. The attendance types and events are built next.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // The catalogue is built here, inside SetupEmployee, so every test gets it through the
            // same call.
            setupAttendanceTypes();
            // The events are not in time order: the 16:13 exit comes first and the 08:00 entry
            // second. The expected results do not depend on list order.
            _events = new List<TaEvent>();

            // The exit that closes the day. At 16:13 it is 1:13 past EndWork, which is exactly the
            // N1 overtime the tests expect.
            _events.Add(new TaEvent()
            {
                EventID = 6954,
                AnEmployee = _employee,
                EventController = new TaControlPoint { ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false, AttypeId = 0, IpAddress = "", IpPort = 0 },
                EventDate = new DateTime(2021, 1, 4, 16, 13, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                },
            });
            // Entry at 08:00, one hour after StartWork. Delays are still expected to be 0, because
            // the training absence already covers 07:00-11:00.
            _events.Add(new TaEvent()
            {
                EventID = 3511,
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
                EventDate = new DateTime(2021, 1, 4, 8, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
            // IsDeleted = true. The expected overtime of 1:13 holds only if this 16:00 exit is
            // ignored. If it counted, the day would end at 16:00 with 1:00 of overtime.
            _events.Add(new TaEvent()
            {
                EventID = 3512,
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
                EventDate = new DateTime(2021, 1, 4, 16, 0, 0),
                IsDeleted = true,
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



            // No full-day absences. Only the hourly absence below affects the day.
            _absences = new List<TaAbsence>
            {

            };


            // One hourly absence on the day under test.
            _absenceHours = new List<TaAbsenceHourly>
                {

            new TaAbsenceHourly {
                // 07:00-11:00 is the first four hours of the shift. With the entry at 08:00,
                // 08:00-11:00 overlaps the absence. Work counted as PR runs 11:00-15:00, giving
                // 4:00.
                StartDate = new DateTime(2021, 1, 4, 7, 0, 0),
                EndDate = new DateTime(2021, 1, 4, 11, 0, 0),

                Day = new DateTime(2021, 1, 4),
                AttendanceType = new TaAttendancePeriod { AttendanceTypeId = 41, Code = "SZl", Name = "Szkolenie poza godzinami pracy", ShortName = "", Color = -128, PeriodType =  TaAttendancePeriodType.Stop, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "SZl", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false, AttendanceType = AdditionalsType.Absence },
            },


                      };

            // Only 2021-01-01 and 2021-01-06 are holidays, so the work on 2021-01-04 is expected
            // to add nothing to sunday/holiday time.
            _holidays = new List<TaHoliday>
                  {
            new TaHoliday {
                      // HolidayName is empty. Only HolidayDate carries meaning in this setup.
                      HolidayName = "",
                      HolidayDate = new DateTime(2021, 1, 1),
            },
            new TaHoliday {
                      HolidayName = "",
                      HolidayDate = new DateTime(2021, 1, 6),
            },

        };
        }



        /// <summary>
        /// Each test repeats the full setup and calculation on its own, so tests can run in any
        /// order or alone.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeOK()
        {
            // SetupEmployee must run before SetupTest, because SetupTest copies the fields that
            // SetupEmployee fills.
            SetupEmployee();
            // WorkPeriod now covers 2021-01-03 to 2021-01-05. Every event and the hourly absence
            // fall on 2021-01-04.
            SetupTest();
            // Fills the results that CalculationEngine.WorkHistory() returns below.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Calculated work time: 11:00-16:13 = 5:13, which is 4:00 PR plus 1:13 N1. The SZl
            // hours are excluded because SZl has ToWorkTime = false.
            TimeSpan result = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // Expected 5:13.
            Assert.AreEqual(new TimeSpan(5, 13, 00), result);
        }

        /// <summary>
        /// Checks the gross time of the day. The 07:00-11:00 training counts here in full, even
        /// though SZl is left out of calculated time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsTotalTimeOK()
        {
            // New employee, events, absence and catalogue objects, so nothing carries over from a
            // test that ran before.
            SetupEmployee();
            // Builds the padded three-day period from the fields filled one line above.
            SetupTest();
            // The result query below reads results from this call, so it must come after this
            // line.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Total time, including the absence: 07:00-16:13 = 9:13.
            TimeSpan result = CalculationEngine.WorkHistory().GetTimePeriod();
            // Expected 9:13, which is 5:13 of work plus 4:00 of training.
            Assert.AreEqual(new TimeSpan(9, 13, 00), result);
        }

        /// <summary>
        /// Checks how much of the day is booked as regular PR work, apart from overtime and the
        /// training absence.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsWorkTimeAttendanceOK()
        {
            // The same setup as every other test. The expected 4:00 relies on the 07:00-11:00
            // absence created here.
            SetupEmployee();
            // The padded period includes 2021-01-03 and 2021-01-05, which have no events. The
            // expected PR sum is 4:00 all the same.
            SetupTest();
            // Computes the results that GetAttendanceSumCalcTimePeriod reads next.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Regular work inside the shift after the absence: 11:00-15:00 = 4:00.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // Counting PR from the 08:00 entry instead would give 7:00 (08:00-15:00). The expected
            // 4:00 means the 08:00-11:00 overlap is left to SZl. The 1:13 after 15:00 goes to N1
            // rather than PR.
            Assert.AreEqual(new TimeSpan(4, 0, 00), result);
        }
        /// <summary>
        /// Checks that the training hours add nothing to calculated time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsFreeTrainingCalcTimeOK()
        {
            // Recreates the hourly absence whose SZl type has ToWorkTime = false. That flag is
            // what this test's zero depends on.
            SetupEmployee();
            // Builds the period that passes the absence list to the calculation through
            // HourlyAbsences.
            SetupTest();
            // Calculates the results before SZl's calculated time is read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Calculated time of the training is expected to be zero, because SZl does not count
            // toward work time.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("SZl");
            // Expected zero even though SZl's raw time is 4:00. Calculated time for a type with
            // ToWorkTime = false stays at 0.
            Assert.AreEqual(new TimeSpan(0, 0, 00), result);
        }
        /// <summary>
        /// Checks the raw length of the training, as opposed to its calculated time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsFreeTrainingTimeOK()
        {
            // Recreates the absence from 07:00 to 11:00, which is 240 minutes.
            SetupEmployee();
            // Packs the absence into the period through HourlyAbsences.
            SetupTest();
            // Produces the per-type sums read below.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Raw time of the training is its full length: 07:00-11:00 = 4:00.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumTimePeriod("SZl");
            // The full 4:00 is expected even though the employee was present from 08:00 for part
            // of it. The 07:00-08:00 hour before the entry is included.
            Assert.AreEqual(new TimeSpan(4, 0, 00), result);
        }


        /// <summary>
        /// Checks that no night time arises on a day whose presence is entirely daytime.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsNightTimeOK()
        {
            // Sets the night window on 2021-01-04 to 22:00-06:00, using NightTimeBegin and
            // NightTimeEnd on the same date.
            SetupEmployee();
            // Builds the period. 2021-01-03 and 2021-01-05 have the same 22:00-06:00 night
            // settings, but neither has any events.
            SetupTest();
            // Computes the results, including night time.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // All presence on the day (07:00-16:13) lies outside the 22:00-06:00 night window, so
            // night time is expected to be 0.
            TimeSpan result = CalculationEngine.WorkHistory().GetNightTime();
            // The latest counted event, 16:13, is 5:47 before 22:00. The earliest time of the day,
            // 07:00, is one hour after 06:00. Neither reaches the night window, so the expected
            // value is 0.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }


        /// <summary>
        /// Checks total overtime across all overtime types.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeOK()
        {

            // Recreates the events, including the deleted 16:00 exit that must not shorten the
            // day.
            SetupEmployee();
            // Builds the period whose 2021-01-04 day has EndWork 15:00, the point from which
            // overtime is measured.
            SetupTest();
            // Calculates overtime along with the other results.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Overall overtime: 15:00 to the 16:13 exit = 1:13.
            TimeSpan result = CalculationEngine.WorkHistory().GetOvertimesSum();
            // 16:13 minus 15:00 is 73 minutes, which is 1:13. Counting the deleted 16:00 exit
            // would give 60 minutes instead.
            Assert.AreEqual(new TimeSpan(1, 13, 0), result);
        }
        /// <summary>
        /// Checks that the whole overtime is booked under N1.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN1OK()
        {

            // Recreates the calendar whose 2021-01-04 day lists a single N1 overtime interval.
            SetupEmployee();
            // Builds the period for the N1 check.
            SetupTest();
            // Calculates results so the N1 sum can be read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // All of the 1:13 overtime is expected under N1, the type set on the day's overtime
            // interval.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            // Equal to the overall overtime sum of 1:13, so the tests expect no overtime under any
            // other code.
            Assert.AreEqual(new TimeSpan(1, 13, 0), result);
        }
        /// <summary>
        /// Checks that no overtime is booked under N2.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN2OK()
        {

            // Same setup as the other overtime tests. No calendar day in it defines an N2
            // interval.
            SetupEmployee();
            // Builds the period for the N2 check.
            SetupTest();
            // Calculates results so the N2 sum can be read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // No overtime is expected under N2.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Expected 0, since all 1:13 of overtime is already expected under N1.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Checks that nothing is booked under N3.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN3OK()
        {

            // Recreates the calendar, where 2021-01-04 has WorkDayType 0 and no TaHoliday entry.
            SetupEmployee();
            // Builds the period. The only holidays in it lie outside 2021-01-03 to 2021-01-05.
            SetupTest();
            // Calculates results so the N3 sum can be read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N3 is expected to be 0, since 2021-01-04 is an ordinary working day.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            // Expected 0. The N3 catalogue entry is never referenced by a day definition here.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Checks that nothing is booked under N4.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN4OK()
        {

            // Same calendar as before. Its overtime intervals name N1 only.
            SetupEmployee();
            // Builds the period for the N4 check.
            SetupTest();
            // Calculates results so the N4 sum can be read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // No overtime is expected under N4.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            // Expected 0, because no interval or event in this setup refers to N4.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Checks that nothing is booked under N5.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsOvertimeN5OK()
        {

            // Recreates the catalogue in which N5, unlike the other N types, has ToWorkTime =
            // false.
            SetupEmployee();
            // Builds the period for the N5 check.
            SetupTest();
            // Calculates results so the N5 sum can be read.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // No time is expected under N5.
            TimeSpan result = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            // Expected 0. Because N5's ToWorkTime is false, its calculated sum would stay at zero
            // in any case.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }

        /// <summary>
        /// Checks that the day adds no sunday or holiday time.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsSunAndholidayOK()
        {

            // Recreates the holiday list, which holds only 2021-01-01 and 2021-01-06.
            SetupEmployee();
            // Builds the period, which passes that holiday list through Holidays.
            SetupTest();
            // Calculates results, including sunday and holiday time.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // 2021-01-04 is neither a holiday nor defined as one in the calendar, so no
            // sunday/holiday time is expected.
            TimeSpan result = CalculationEngine.WorkHistory().GetSunAndHolidays();
            // SundayAndHolidayEnabled is true on 2021-01-04 with a 06:00-06:00 window. The
            // expected 0 therefore depends on the date not being a holiday, not on that setting
            // being off.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Checks that the late entry is not reported as a delay.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsDelaysOK()
        {

            // Recreates the 08:00 entry and the 07:00-11:00 absence. This test depends on both.
            SetupEmployee();
            // Builds the period, including the hourly absence list.
            SetupTest();
            // Calculates results, including delays.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The entry at 08:00 falls inside the 07:00-11:00 absence, so no delay is expected.
            TimeSpan result = CalculationEngine.WorkHistory().GetDelays();
            // Without the absence, the entry would be 60 minutes after StartWork 07:00.
            // DelayAfterTime is DateTime.MinValue on this day. The expected 0 rests on the absence
            // covering that hour.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
        /// <summary>
        /// Checks that leaving after the shift is not reported as an early exit.
        /// </summary>
        [Test]
        public void HerbertGerstnerIsEarlierExitsOK()
        {

            // Recreates the 16:13 exit and the deleted 16:00 exit. Both are later than EndWork.
            SetupEmployee();
            // Builds the period. EarlierExitBeforeTime is DateTime.MinValue on 2021-01-04.
            SetupTest();
            // Calculates results, including early exits.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // The exit at 16:13 is after EndWork (15:00), so no early exit is expected.
            TimeSpan result = CalculationEngine.WorkHistory().GetEarlierExits();
            // The counted exit is 73 minutes after EndWork 15:00, so no early exit time is
            // expected.
            Assert.AreEqual(new TimeSpan(0, 0, 0), result);
        }
    }
}
