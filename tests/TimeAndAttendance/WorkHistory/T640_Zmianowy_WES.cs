/*
 * Checks the work-time calculation for one shift worker on a Wednesday with one entry event at
 * 06:00 and one exit event at 17:00. SetupEmployee fills private fields with the employee, a
 * nine-day calendar of D5 and D6 day definitions, a table of 38 attendance types, the two events
 * and empty absence and holiday lists. SetupTest then wraps those fields into WorkPeriod and
 * widens the checked day by one day on each side. Each test repeats that pair of calls, passes
 * WorkPeriod to CalculationEngine.CalculateWorkResults and reads one total through
 * CalculationEngine.WorkHistory(). The expected totals are 11 hours of work, all of it under PR,
 * and zero for night time, overtime, N1 to N5, Sunday and holiday time, lateness and early exit.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    // Dzień 3 - zmianowy
    [TestFixture]
    public class T640_Zmianowy_WES : TestBase
    {

        /// <summary>
        /// Employee whose calendar and events feed the calculation; rebuilt by SetupEmployee before
        /// every test.
        /// </summary>
        private TaEmployee _employee;

        /// <summary>
        /// Start and end of the checked day. Both are midnight on 16 June, so the range has zero
        /// length until SetupTest widens it.
        /// </summary>
        private DateTime _fromDateTime;
        /// <summary>
        /// SetupTest adds one day to this bound and subtracts one day from the lower one. With both
        /// at Wednesday 00:00, WorkPeriod runs from Tuesday 00:00 to Thursday 00:00, a 48-hour
        /// range that holds both events.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// The list is left empty, so no day in the range is a holiday and the holiday-work check
        /// expects zero.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds exactly two events: a WES entry at 06:00 and an exit at 17:00 on 16 June.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, as are the hourly absences, so no absence type can take time away from PR.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Passed on as WorkPeriod.HourlyAbsences. SetupEmployee assigns a new empty list here, so
        /// the period gets a non-null list with no entries.
        /// </summary>
        private List<TaAbsenceHourly> _absenceHours;
        /// <summary>
        /// Holds 38 entries once setupAttendanceTypes runs: 21 with PeriodType Normal followed by
        /// 17 with PeriodType Absence. The events line up with this table. The 06:00 event's type
        /// id 21 and code 151 equal WES's BeginEventId and BeginEventCode. The 17:00 event's 2 and
        /// 16 equal PP's.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Input for CalculationEngine.CalculateWorkResults. SetupTest replaces it on each call, so
        /// no test sees another test's period.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }


        /// <summary>
        /// Builds the fixture in the same order the tests use. SetupEmployee must run first because
        /// SetupTest reads the fields it fills.
        /// </summary>
        public void InitializaData()
        {
            // Assigns new objects to every private field, so a second call discards everything the
            // first call built. The fields have no initializers, so until this runs they are null.
            SetupEmployee();
            // Only reads the fields and sets WorkPeriod. It can run again without rebuilding the
            // employee, and each run yields a fresh period object.
            SetupTest();
        }

        /// <summary>
        /// Wraps the prepared fields into a TaWorkPeriod that runs from the day before to the day
        /// after the checked date.
        /// </summary>
        private void SetupTest()
        {
            // A period left by an earlier call is dropped here, so the property never holds a
            // period that was built from an older set of lists.
            if (WorkPeriod != null)
                WorkPeriod = null;

            // Worked numbers: Wednesday 00:00 minus one day gives FromDateTime = Tuesday 00:00,
            // and plus one day gives ToDateTime = Thursday 00:00. This 48-hour range holds the
            // 06:00 and 17:00 events and covers the Tuesday and Wednesday calendar definitions.
            // Thursday's definition starts exactly at its end, and the other calendar days lie
            // outside it.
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
        /// Fills the dictionary of attendance types. For each entry, BeginEventCode is the event
        /// code that opens it, and ToWorkTime says whether its time counts as work. Entries with -1
        /// have no opening event; all of those entries except N6 have PeriodType 1.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // A new list is assigned on each call, so repeated setup never piles up duplicate
            // types. The bare braces that follow open a block that only groups the Add calls and
            // does not limit the scope of the field.
            _attendancetypes = new List<TaAttendancePeriod>();
                        {
                // PR is the code the tests read back as work time. Its BeginEventCode of 0 does
                // not match either event used here.
                _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 1, 
                Code = "PR", 
                Name = "Praca", 
                ShortName = "",
                Color = -1052689, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 1, 
                BeginEventCode = 0,
                PredefinedCode = "PR", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // PP has BeginEventCode 16, the same code as the
                                                            // 17:00 exit event. ToWorkTime is false, so time
                                                            // after the exit does not count as work.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 2, 
                Code = "PP", 
                Name = "Poza pracą", 
                ShortName = "",
                Color = -1910585, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 2, 
                BeginEventCode = 16,
                PredefinedCode = "PP", 
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // WS opens on event code 17 with BeginEventId 3,
                                                            // counts as work time and is not a break. Neither
                                                            // recorded event carries code 17 or type id 3, so
                                                            // nothing in the event list refers to WS.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 3, 
                Code = "WS", 
                Name = "Wyjście służbowe", 
                ShortName = "",
                Color = -16711681, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 3, 
                BeginEventCode = 17,
                PredefinedCode = "WS", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // SN opens on code 18 and is both a break and work
                                                            // time. The D5 day definitions limit SN through
                                                            // nested copies that carry BeginEventCode -1 instead
                                                            // of 18. No recorded event has either value.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 4, 
                Code = "SN", 
                Name = "Śniadanie", 
                ShortName = "",
                Color = -8388652, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 4, 
                BeginEventCode = 18,
                PredefinedCode = "SN", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // PO pairs IsBreak true with ToWorkTime false, the
                                                            // reverse of SN on ToWorkTime. No event in the list
                                                            // carries code 19 or type id 5, so no PO time stands
                                                            // against the 11 hours the tests expect.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 5, 
                Code = "PO", 
                Name = "Przerwa obiadowa", 
                ShortName = "",
                Color = -983041, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 5, 
                BeginEventCode = 19,
                PredefinedCode = "PO", 
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // For the first five entries, PR to PO,
                                                            // AttendanceTypeId equals BeginEventId, 1 to 5. ZP
                                                            // breaks that pattern with id 6, BeginEventId 11 and
                                                            // code 25. It is neither work time nor a break.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 6, 
                Code = "ZP", 
                Name = "Wyjście prywatne", 
                ShortName = "",
                Color = -657956, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 11, 
                BeginEventCode = 25,
                PredefinedCode = "ZP", 
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // DYZ counts as work and is not a break. It opens on
                                                            // code 26 with BeginEventId 12, and neither of those
                                                            // values appears on the two recorded events.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 7, 
                Code = "DYZ", 
                Name = "Dyżur", 
                ShortName = "",
                Color = -32944, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 12, 
                BeginEventCode = 26,
                PredefinedCode = "DYZ", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // WSZ opens on code 150, next to the 151 carried by
                                                            // the 06:00 event. The two types also differ in
                                                            // BeginEventId, 18 here against 21 for WES, which is
                                                            // the entry event's type id. Both count as work.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 8, 
                Code = "WSZ", 
                Name = "Wyjście służbowe z automatycznym zamknięciem", 
                ShortName = "",
                Color = -8388480, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 18, 
                BeginEventCode = 150,
                PredefinedCode = "WSZ", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // US1 is a break that does not count as work and
                                                            // opens on code 101. Codes 101 to 105 belong to US1
                                                            // to US5, whose AttendanceTypeIds run 9 to 13 and
                                                            // whose BeginEventIds run 13 to 17.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 9, 
                Code = "US1", 
                Name = "Szatnia", 
                ShortName = "",
                Color = -10185235, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 13, 
                BeginEventCode = 101,
                PredefinedCode = "US1", 
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // US2 is a break that still counts as work, the
                                                            // opposite of US1 on ToWorkTime. Its code 102 does
                                                            // not appear among the events.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 10, 
                Code = "US2", 
                Name = "Przerwa na karmienie", 
                ShortName = "",
                Color = -16129, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 14, 
                BeginEventCode = 102,
                PredefinedCode = "US2", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // Every day definition uses US3 for both
                                                            // MoveEntryAttendancePeriod and
                                                            // MoveExitAttendancePeriod, and those nested copies
                                                            // match this entry field by field, including
                                                            // BeginEventCode 103. MoveEntry and MoveExit are
                                                            // false on all nine days, so those settings are not
                                                            // switched on in this fixture.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 11, 
                Code = "US3", 
                Name = "Czas na karmienie", 
                ShortName = "",
                Color = -7722014, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 15, 
                BeginEventCode = 103,
                PredefinedCode = "US3", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // US4 and US5 share the same flags: work time, not a
                                                            // break, not a holiday. US4 opens on code 104, which
                                                            // no event carries.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 12, 
                Code = "US4", 
                Name = "Użytkownika 4", 
                ShortName = "",
                Color = -5952982, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 16, 
                BeginEventCode = 104,
                PredefinedCode = "US4", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // US5 opens on code 105 with BeginEventId 17, the
                                                            // last of the 101 to 105 run. There is no matching
                                                            // event here.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 13, 
                Code = "US5", 
                Name = "Użytkownika 5", 
                ShortName = "",
                Color = -10510688, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 17, 
                BeginEventCode = 105,
                PredefinedCode = "US5", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // PNP has AttendanceTypeId 31 and sits between US5
                                                            // (13) and WES (36) in list order, which is the
                                                            // order of the Add calls and not the order of ids.
                                                            // It is a break that counts as work and opens on
                                                            // code 30.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 31, 
                Code = "PNP", 
                Name = "Przerwa na papierosa", 
                ShortName = "",
                Color = -64, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 19, 
                BeginEventCode = 30,
                PredefinedCode = "PNP", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // WES has BeginEventCode 151, the same code as the
                                                            // 06:00 entry event, and ToWorkTime is true. The
                                                            // work-time test still expects the full 11 hours
                                                            // under PR, not under a separate WES total.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 36, 
                Code = "WES", 
                Name = "Wejście służbowe z automatycznym otwarciem", 
                ShortName = "",
                Color = -32, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 21, 
                BeginEventCode = 151,
                PredefinedCode = "WES", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Unknown
            });

                                                            // The N1 to N6 types are all marked Overtime50. The
                                                            // tests read N1 to N5 by code and expect zero for
                                                            // each.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 26, 
                Code = "N1", 
                Name = "Nadgodziny 50%", 
                ShortName = "",
                Color = -4144960, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 6, 
                BeginEventCode = 20,
                PredefinedCode = "N1", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

                                                            // Although the name says 100%, this type has
                                                            // AttendanceType Overtime50, the same as the other N
                                                            // entries.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 27, 
                Code = "N2", 
                Name = "Nadgodziny 100%", 
                ShortName = "",
                Color = -8355712, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 7, 
                BeginEventCode = 21,
                PredefinedCode = "N2", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

                                                            // N3 opens on code 22 and has AttendanceType
                                                            // Overtime50 like the other N entries. The N3 test
                                                            // reads it back by code and expects zero, and no
                                                            // event carries code 22.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 28, 
                Code = "N3", 
                Name = "Praca sobota niedziela", 
                ShortName = "",
                Color = -12566464, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 8, 
                BeginEventCode = 22,
                PredefinedCode = "N3", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

                                                            // N4 opens on code 23 with BeginEventId 9. Nothing
                                                            // in the events or the calendar refers to it.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 29, 
                Code = "N4", 
                Name = "Nadgodziny 4", 
                ShortName = "",
                Color = -3552823, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 9, 
                BeginEventCode = 23,
                PredefinedCode = "N4", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

                                                            // N5 opens on code 24 and is the last N code any
                                                            // test reads back.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 30, 
                Code = "N5", 
                Name = "Czas na wyjście ", 
                ShortName = "",
                Color = -6974059, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 10, 
                BeginEventCode = 24,
                PredefinedCode = "N5", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

                                                            // N6 is the only Normal-period entry with both
                                                            // BeginEventId and BeginEventCode at -1, so no event
                                                            // code can select it. None of the tests reads N6
                                                            // back.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
            {
                AttendanceTypeId = 39, 
                Code = "N6", 
                Name = "Nadgodziny w godzinach nocnych", 
                ShortName = "",
                Color = -8355712, 
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = -1, 
                BeginEventCode = -1,
                PredefinedCode = "N6", 
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime50
            });

                                                            // First of the Absence entries, which run to the end
                                                            // of the list. Each of them has -1 for BeginEventId
                                                            // and BeginEventCode and AttendanceType PaidLeave.
                                                            // NN does not count as work. _absences is empty, so
                                                            // no absence record refers to these types.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // NU differs from NN in flags only by ToWorkTime,
                                                            // which is true here. Holiday is false on both.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // DE counts as work and has Holiday false, the same
                                                            // flags as NU.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // ONC is the first entry with Holiday true. Holiday
                                                            // is true on ONC, UW, UWZ, UM, UT, UWY, UB, UO and
                                                            // OND, nine entries in all, and false on every other
                                                            // entry in the table.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // KR counts as work with Holiday false. It is one of
                                                            // the absence entries that keep the flags of NU and
                                                            // DE.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UW counts as work with Holiday true. Like every
                                                            // entry in the table, it has ToLeaveAllowance false.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UWZ has the same flag set as UW: Absence period,
                                                            // work time, Holiday true, not a break.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UM has the same flags as UW and UWZ. Its
                                                            // AttendanceTypeId is 21, the same number as the
                                                            // entry event's EventTypeId, but that event's type
                                                            // lines up with WES through BeginEventId 21, not
                                                            // with this entry.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UT has the same flags as UW, with AttendanceTypeId
                                                            // 22.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UWY repeats the UW flag set with AttendanceTypeId
                                                            // 23.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UB is the only entry with Holiday true and
                                                            // ToWorkTime false.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // UO counts as work and has Holiday true, the last
                                                            // of the consecutive holiday-flagged absences.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // L4 counts as work with Holiday false. Its
                                                            // AttendanceTypeId 32 continues after PNP's 31.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // NUN does not count as work. Among the absence
                                                            // entries only NN, UB and NUN have ToWorkTime false.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // OND has AttendanceTypeId 38 but is added before SZ
                                                            // (34) and PZ (35). It counts as work and has
                                                            // Holiday true.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // SZ counts as work with Holiday false, the same
                                                            // flags as DE and KR.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                                                            // Last entry. After it the list holds 38 types, 21
                                                            // Normal and 17 Absence, with no AttendanceTypeId
                                                            // repeated. The closing braces end the grouping
                                                            // block and then the method.
                                                            _attendancetypes.Add(new TaAttendancePeriod()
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
                ToLeaveAllowance =false,
                IsBreak = false,
                AttendanceType = AdditionalsType.PaidLeave
            });

                    }
        }

        /// <summary>
        /// Builds the employee, a calendar running Saturday 12 June to Sunday 20 June, the
        /// attendance types and the two events. It also sets the fields SetupTest reads, so it must
        /// run before SetupTest.
        /// </summary>
        private void SetupEmployee()
        {
            // The from and to dates are the same midnight on purpose. SetupTest adds the one-day
            // margin on each side.
            _fromDateTime = new DateTime(2021, 06, 16, 0, 0, 0);
            // Only the upper bound of WorkPeriod comes from this value: plus one day gives
            // Thursday 00:00. Moving it moves that bound by the same amount.
            _toDateTime = new DateTime(2021, 06, 16, 0, 0, 0);
            // The calendar starts with an empty day list, and days are added in date order below.
            // With CalendarId -1 and an empty name, only the days added here define the schedule.
            _employee = new TaEmployee()
            {
                EmployeeId = 6,
                EmployeeTaid = "006",
                LastName = "Kowalik",
                FirstName = "Tomasz",
                Calendar = new TaCalendar()
                {
                    CalendarId = -1,
                    CalendarName = "",
                    CalendarYear = 2021,
                    CalendarDays = new List<TaCalendarWorkDayDef>(),
                },
                Groupid = 4,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue
            };
            #region "D6 - Dzień 3-zmianowy dodatkowy"
            {
                // Weekend days use D6, with WorkDayType 1, precision 30 and margin 5. They carry
                // one N2 overtime interval whose begin and end are both midnight, so it has zero
                // length.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 12, 0, 0, 0), // Sobota
                    DayDefinitionId = 49571,
                    Code = "D6",
                    Name = "Dzień 3-zmianowy dodatkowy",
                    ColorCode = -16751616,
                    WorkDayType = TaWorkDayType.DayOff,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 12, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 12, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 12, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 12, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 12, 0, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 12, 0, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 12, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 12, 0, 0, 0),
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
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>()
                    {
                        new TaAttendanceInterval()
                        {
                            // The interval starts and ends at the same midnight, so it covers no
                            // time. Trim is false.
                            AttType = TaIntervalType.Overtime,
                            BeginInterval = new DateTime(2021, 06, 12, 0, 0, 0),
                            EndInterval = new DateTime(2021, 06, 12, 0, 0, 0),
                            AttendanceType = new TaAttendancePeriod()
{
                                AttendanceTypeId = 27, 
                                Code = "N2", 
                                Name = "Nadgodziny 100%", 
                                ShortName = "",
                                Color = -8355712, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 7, 
                                BeginEventCode = -1,
                                PredefinedCode = "N2", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = false,
                                AttendanceType = AdditionalsType.Overtime50
                            },
                            Trim = false
                        }
                    },
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
                // This is the first of nine days, added in date order from Saturday to the next
                // Sunday. There are four D6 days off across the two weekends and five D5 working
                // days between them. Because _employee was just rebuilt, the calendar list starts
                // empty each time.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D6 - Dzień 3-zmianowy dodatkowy"
            {
                // This matches Saturday's D6 definition except for the date fields and
                // DayDefinitionId 49572. BegFirstShiftDate stays at 06:00, while every other
                // DateTime field sits at midnight. Sunday lies before WorkPeriod.FromDateTime.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 13, 0, 0, 0), // Niedziela
                    DayDefinitionId = 49572,
                    Code = "D6",
                    Name = "Dzień 3-zmianowy dodatkowy",
                    ColorCode = -16751616,
                    WorkDayType = TaWorkDayType.DayOff,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 13, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 13, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 13, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 13, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 13, 0, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 13, 0, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 13, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 13, 0, 0, 0),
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
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>()
                    {
                        new TaAttendanceInterval()
                        {
                            // This is Sunday's copy of the zero-length N2 interval. The nested N2
                            // object uses BeginEventCode -1, while the table's N2 entry opens on
                            // code 21, so the two are separate objects with different field
                            // values.
                            AttType = TaIntervalType.Overtime,
                            BeginInterval = new DateTime(2021, 06, 13, 0, 0, 0),
                            EndInterval = new DateTime(2021, 06, 13, 0, 0, 0),
                            AttendanceType = new TaAttendancePeriod()
{
                                AttendanceTypeId = 27, 
                                Code = "N2", 
                                Name = "Nadgodziny 100%", 
                                ShortName = "",
                                Color = -8355712, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 7, 
                                BeginEventCode = -1,
                                PredefinedCode = "N2", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = false,
                                AttendanceType = AdditionalsType.Overtime50
                            },
                            Trim = false
                        }
                    },
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
                // After this the calendar holds the first weekend, two D6 days, both outside the
                // range SetupTest builds.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D5 - Dzień 3-zmianowy"
            {
                // Weekdays use D5, with WorkDayType 0, precision 10 and margin 3, and no overtime
                // intervals. The Wednesday definition is the one that applies to the checked
                // shift.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 14, 0, 0, 0), // Poniedziałek
                    DayDefinitionId = 49863,
                    Code = "D5",
                    Name = "Dzień 3-zmianowy",
                    ColorCode = -29696,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 14, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 14, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 14, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 14, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 14, 22, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 14, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 14, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 14, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 10,
                    EndWorkPrecision = 10,
                    BeginWorkMargin = 3,
                    EndWorkMargin = 3,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // SN (breakfast) is limited to between 0 and 15 minutes, with Trim
                            // set. No SN event is recorded, so the limit never applies in this
                            // fixture.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 0, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    },
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // The matching SN maximum is 15 minutes, also with Trim. ActualValue
                            // starts null in both the minimum and the maximum constraint.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 15, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    }
                };
                // Monday is added third. Like the weekend before it, it lies before Tuesday 00:00
                // and so outside WorkPeriod.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D5 - Dzień 3-zmianowy"
            {
                // Tuesday 00:00 is WorkPeriod.FromDateTime, so this is the first day the period
                // covers. It differs from Monday only in the date fields and DayDefinitionId
                // 49864, and neither event falls on it.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 15, 0, 0, 0), // Wtorek
                    DayDefinitionId = 49864,
                    Code = "D5",
                    Name = "Dzień 3-zmianowy",
                    ColorCode = -29696,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 15, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 15, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 15, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 15, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 15, 22, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 15, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 15, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 15, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 10,
                    EndWorkPrecision = 10,
                    BeginWorkMargin = 3,
                    EndWorkMargin = 3,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Tuesday's SN minimum copies Monday's. No event opens SN, so there is
                            // no SN time on this day for the floor to measure.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 0, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    },
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Tuesday's SN maximum is 15 minutes, and its nested SN object repeats
                            // BeginEventCode -1 as on Monday.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 15, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    }
                };
                // Tuesday is the fourth calendar entry. The night bounds are 22:00 and 06:00 on
                // the same date, as on every D5 day.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D5 - Dzień 3-zmianowy"
            {
                // This definition is for Wednesday 16 June, the day under test. It has an 8-hour
                // norm and an empty Overtimes list. The tests still expect 11 hours of work and no
                // overtime, so time above the norm is not turned into N-type overtime here.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 16, 0, 0, 0), // Środa
                    DayDefinitionId = 49865,
                    Code = "D5",
                    Name = "Dzień 3-zmianowy",
                    ColorCode = -29696,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 16, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 16, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 16, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 16, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 16, 22, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 16, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 16, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 16, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 10,
                    EndWorkPrecision = 10,
                    BeginWorkMargin = 3,
                    EndWorkMargin = 3,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Wednesday's SN minimum. Neither the 06:00 nor the 17:00 event opens
                            // SN, whose table entry needs code 18, so this zero-minute floor has
                            // no SN time to measure during the shift.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 0, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    },
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Wednesday's SN cap is 15 minutes. It is the only per-type limit in
                            // this day definition, and the type it limits never appears in the
                            // events, so none of the 11-hour expectations depend on it.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 15, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    }
                };
                // The calendar now holds Saturday through Wednesday. Wednesday is the only day
                // with events, and its night start of 22:00 falls five hours after the 17:00 exit.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D5 - Dzień 3-zmianowy"
            {
                // Thursday 00:00 equals WorkPeriod.ToDateTime, so this definition begins exactly
                // where the period ends. It differs from the other D5 days only in dates and
                // DayDefinitionId 49866.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 17, 0, 0, 0), // Czwartek
                    DayDefinitionId = 49866,
                    Code = "D5",
                    Name = "Dzień 3-zmianowy",
                    ColorCode = -29696,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 17, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 17, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 17, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 17, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 17, 22, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 17, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 17, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 17, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 10,
                    EndWorkPrecision = 10,
                    BeginWorkMargin = 3,
                    EndWorkMargin = 3,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Thursday's SN minimum is identical to the other weekdays' minimum:
                            // zero minutes with Trim.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 0, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    },
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Thursday's 15-minute SN cap. Each D5 day carries its own pair of
                            // constraint objects rather than sharing one instance.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 15, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    }
                };
                // Thursday is added sixth, right after the checked day.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D5 - Dzień 3-zmianowy"
            {
                // Friday lies wholly after WorkPeriod.ToDateTime. It is the last D5 day and has
                // the same settings as the others apart from dates and DayDefinitionId 49867.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 18, 0, 0, 0), // Piątek
                    DayDefinitionId = 49867,
                    Code = "D5",
                    Name = "Dzień 3-zmianowy",
                    ColorCode = -29696,
                    WorkDayType = TaWorkDayType.WorkDay,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 18, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 18, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 18, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 18, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 18, 22, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 18, 6, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 18, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 18, 0, 0, 0),
                    BeginWorkPrecisionEnabled = true,
                    EndWorkPrecisionEnabled = true,
                    BeginWorkPrecision = 10,
                    EndWorkPrecision = 10,
                    BeginWorkMargin = 3,
                    EndWorkMargin = 3,
                    CalcTimePrecisionEnabled = false,
                    CalcTimePrecision = 30,
                    CalcTimeMargin = 15,
                    SkipIntermediateEvents = false,
                    MoveEntry = false,
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>(),
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Friday's SN minimum is the same as the other weekdays' floor of zero
                            // minutes with Trim.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 0, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    },
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                    {
                        new TaConstraint()
                        {
                            // Friday's SN maximum is 15 minutes, the last per-type limit in the
                            // calendar, since the D6 days have empty constraint lists.
                            AttendancePeriod = new TaAttendancePeriod()
{
                                AttendanceTypeId = 4, 
                                Code = "SN", 
                                Name = "Śniadanie", 
                                ShortName = "",
                                Color = -8388652, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 4, 
                                BeginEventCode = -1,
                                PredefinedCode = "SN", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = true,
                                AttendanceType = AdditionalsType.Unknown
                            },
                            TimeValue = new TimeSpan(0, 15, 0),
                            ActualValue = null,
                            Trim = true
                        }
                    }
                };
                // Friday is the last working day added. The five D5 ids run 49863 to 49867 in date
                // order.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D6 - Dzień 3-zmianowy dodatkowy"
            {
                // The second weekend's D6 day repeats the first weekend's settings: precision 30,
                // margin 5, night bounds both at midnight. Only its dates and DayDefinitionId
                // 49573 differ.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 19, 0, 0, 0), // Sobota
                    DayDefinitionId = 49573,
                    Code = "D6",
                    Name = "Dzień 3-zmianowy dodatkowy",
                    ColorCode = -16751616,
                    WorkDayType = TaWorkDayType.DayOff,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 19, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 19, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 19, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 19, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 19, 0, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 19, 0, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 19, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 19, 0, 0, 0),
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
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>()
                    {
                        new TaAttendanceInterval()
                        {
                            // Saturday's N2 interval again spans 00:00 to 00:00, so its length is
                            // zero. Like the first weekend's, it has Trim false.
                            AttType = TaIntervalType.Overtime,
                            BeginInterval = new DateTime(2021, 06, 19, 0, 0, 0),
                            EndInterval = new DateTime(2021, 06, 19, 0, 0, 0),
                            AttendanceType = new TaAttendancePeriod()
{
                                AttendanceTypeId = 27, 
                                Code = "N2", 
                                Name = "Nadgodziny 100%", 
                                ShortName = "",
                                Color = -8355712, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 7, 
                                BeginEventCode = -1,
                                PredefinedCode = "N2", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = false,
                                AttendanceType = AdditionalsType.Overtime50
                            },
                            Trim = false
                        }
                    },
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
                // Saturday is added eighth, after the weekdays, which keeps the list in date
                // order.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
        #region "D6 - Dzień 3-zmianowy dodatkowy"
            {
                // The final calendar day is Sunday, with DayDefinitionId 49574. The D6 ids 49571
                // to 49574 run in date order, as the D5 ids do.
                var d = new TaCalendarWorkDayDef()
                {
                    WorkDayDate = new DateTime(2021, 06, 20, 0, 0, 0), // Niedziela
                    DayDefinitionId = 49574,
                    Code = "D6",
                    Name = "Dzień 3-zmianowy dodatkowy",
                    ColorCode = -16751616,
                    WorkDayType = TaWorkDayType.DayOff,
                    WorkingTimeType = TaWorkingTimeType.Shift,
                    DayDefBegin = new DateTime(2021, 06, 20, 0, 0, 0),
                    DayDefEnd = new DateTime(2021, 06, 20, 0, 0, 0),
                    StartWork = new DateTime(2021, 06, 20, 0, 0, 0),
                    EndWork = new DateTime(2021, 06, 20, 0, 0, 0),
                    TimeForExit = 10,
                    LaterExitTime = DateTime.MinValue,
                    EarlierEntryTime = DateTime.MinValue,
                    OvertimeCalcType = 1,
                    WorkHoursNorm = new TimeSpan(8, 0, 0),
                    NightTimeBegin = new DateTime(2021, 06, 20, 0, 0, 0),
                    NightTimeEnd = new DateTime(2021, 06, 20, 0, 0, 0),
                    NightTimeOvertime = null,
                    NumberOfShifts = 3,
                    BegFirstShiftDate = new DateTime(2021, 06, 20, 6, 0, 0),
                    BegEndWorkHour = new DateTime(2021, 06, 20, 0, 0, 0),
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
                    MoveEntryTime = new TimeSpan(0, 10, 0),
                    MoveEntryAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    MoveExit = false,
                    MoveExitTime = new TimeSpan(0, -10, 0),
                    MoveExitAttendancePeriod = new TaAttendancePeriod()
                    {
                        AttendanceTypeId = 11,
                        Code = "US3",
                        Name = "Czas na karmienie",
                        ShortName = "",
                        Color = -7722014, 
                        PeriodType = TaAttendancePeriodType.Normal,
                        BeginEventId = 15, 
                        BeginEventCode = 103,
                        PredefinedCode = "US3", 
                        ToWorkTime = true,
                        Holiday = false,
                        ToLeaveAllowance =false,
                        IsBreak = true,
                        AttendanceType = AdditionalsType.Unknown

                    },
                    DelayAfterTime = DateTime.MinValue,
                    EarlierExitBeforeTime = DateTime.MinValue,
                    SundayAndHolidayEnabled = false,
                    SundayAndHolidayStartTime = new TimeSpan(0, 0, 0),
                    SundayAndHolidayEndTime = new TimeSpan(0, 0, 0),
                    Breaks = new List<TaAttendanceInterval>(),
                    Overtimes = new List<TaAttendanceInterval>()
                    {
                        new TaAttendanceInterval()
                        {
                            // The last of the four zero-length N2 intervals. These are the only
                            // N-type intervals in the calendar, and none of them is on Wednesday.
                            AttType = TaIntervalType.Overtime,
                            BeginInterval = new DateTime(2021, 06, 20, 0, 0, 0),
                            EndInterval = new DateTime(2021, 06, 20, 0, 0, 0),
                            AttendanceType = new TaAttendancePeriod()
{
                                AttendanceTypeId = 27, 
                                Code = "N2", 
                                Name = "Nadgodziny 100%", 
                                ShortName = "",
                                Color = -8355712, 
                                PeriodType = TaAttendancePeriodType.Normal,
                                BeginEventId = 7, 
                                BeginEventCode = -1,
                                PredefinedCode = "N2", 
                                ToWorkTime = true,
                                Holiday = false,
                                ToLeaveAllowance =false,
                                IsBreak = false,
                                AttendanceType = AdditionalsType.Overtime50
                            },
                            Trim = false
                        }
                    },
                    Shifts = new List<TaManualShift>(),
                    ListNormativeMinConstraints = new List<TaConstraint>(),
                    ListNormativeMaxConstraints = new List<TaConstraint>()
                };
                // After this the calendar holds nine days. WorkPeriod spans only Tuesday and
                // Wednesday of them, with Thursday starting at its end.
                _employee.Calendar.CalendarDays.Add(d);
            }
            #endregion
            // Attendance types are built after the calendar and before the events. SetupTest reads
            // all three, so none can be left null.
            setupAttendanceTypes();

            // This list is rebuilt on every call, so running SetupEmployee again never adds
            // duplicate events.
            _events = new List<TaEvent>();
        {
            // Event code 151 at 06:00 starts a WES period through the matching BeginEventCode. The
            // control point is named "Wejście Biuro".
            _events.Add(new TaEvent()
            {
                EventID = 6957,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2021, 06, 16, 6, 0, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 21,
                    EventCode = 151,
                    EventName = "Wejście służbowe z automatycznym otwarciem",
                    Predefined = false,
                    NonStandardInput = false,
                    NonStandardOutput = false
                }
            });
        }
                {
            // Event code 16 at 17:00 starts PP, which ends work time. 06:00 to 17:00 is 11 hours,
            // the figure every work-time test expects. Deleting this event would leave the WES
            // period without an end.
            _events.Add(new TaEvent()
            {
                EventID = 6958,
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
                    IpPort = 0,
                },
                EventDate = new DateTime(2021, 06, 16, 17, 0, 0),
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
            });
        }
            // A new empty list is used rather than null, because WorkPeriod.Absences receives this
            // field exactly as set.
            _absences = new List<TaAbsence>();

            // Left empty like _absences. WorkPeriod.HourlyAbsences receives it, so the period
            // carries no hourly absence on any day.
            _absenceHours = new List<TaAbsenceHourly>();

            // With no holidays, and Wednesday having WorkDayType 0, the Sunday-and-holiday test
            // expects zero.
            _holidays = new List<TaHoliday>();


        }

        /// <summary>
        /// Each test rebuilds the fixture itself instead of relying on a setup attribute, then runs
        /// the whole calculation before reading a single total.
        /// </summary>
        [Test]
        public void RudiChamblessIsWorkTimeOK()
        {
            // Each call creates new employee, calendar, type and event objects. Whatever the
            // previous test's calculation did with its objects does not reach this one.
            SetupEmployee();
            // Must follow SetupEmployee. It reads _employee and the lists, which stay null until
            // SetupEmployee has run at least once.
            SetupTest();
            // The calculation has to run before WorkHistory is read. Each test reads only one
            // total from the result.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // WorkHistory() takes no argument. The period it reports on comes from the preceding
            // CalculateWorkResults call, not from anything passed here.
            var time = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            // 06:00 to 17:00 = 11 h. The calculated time equals the raw span because entry and
            // exit fall exactly on precision boundaries.
            Assert.AreEqual(new TimeSpan(11, 0, 0), time);
        }

        /// <summary>
        /// Checks GetTimePeriod where the first test checks GetCalcTimePeriod. Data, setup order
        /// and the expected 11 hours are the same, so a gap between the two totals fails exactly
        /// one of the two tests.
        /// </summary>
        [Test]
        public void RudiChamblessIsTotalTimeOK()
        {
            // The fields are overwritten here, so values left by the previous test in this fixture
            // instance do not survive into this one.
            SetupEmployee();
            SetupTest();
            // The period handed over is 48 hours long, Tuesday 00:00 to Thursday 00:00, although
            // only Wednesday carries events.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetTimePeriod();
            // The total time matches the calculated time, which shows that rounding and trimming
            // change nothing for this shift.
            Assert.AreEqual(new TimeSpan(11, 0, 0), time);
        }

        /// <summary>
        /// Checks the per-code split rather than a total. The sum stored under PR must match the
        /// full span between the two events.
        /// </summary>
        [Test]
        public void RudiChamblessIsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();
            // The calculation must run before the per-code read below. Without it, WorkHistory()
            // has no result for this fixture's period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The WES entry counts under PR: all 11 hours are expected under the PR code.
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            // Any of the 11 hours booked under another code, WES included, would leave PR short of
            // this value and fail the test.
            Assert.AreEqual(new TimeSpan(11, 0, 0), time);
        }

        /// <summary>
        /// Checks night time. Wednesday's definition sets NightTimeBegin to 22:00 and NightTimeEnd
        /// to 06:00 of the same date. The shift runs 06:00 to 17:00, so it starts where the night
        /// span ends and stops five hours before the next one begins.
        /// </summary>
        [Test]
        public void RudiChamblessIsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();
            // Tuesday is also inside WorkPeriod and has the same 22:00 and 06:00 bounds. It has no
            // events, so no worked time exists on it to fall into its night span.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetNightTime();
            // Zero minutes is expected: 06:00 to 17:00 and the night bounds share only the instant
            // 06:00.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Checks the overall overtime sum. The five tests after it read N1 to N5 one code at a
        /// time, and all of them expect zero as well.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // 11 hours against an 8-hour norm still gives zero total overtime for this day
            // definition.
            var time = CalculationEngine.WorkHistory().GetOvertimesSum();
            // Worked numbers: 11 hours worked against a WorkHoursNorm of 8 leaves 3 hours above
            // the norm. Wednesday's Overtimes list is empty, and the expected sum stays at zero.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// N1 opens on code 20 in the attendance table, and neither event carries that code. No day
        /// definition lists an N1 interval either.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // This is the same per-code read used for PR, here applied to N1.
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// N2 is the only N code any day definition mentions. Each of the four D6 days holds one N2
        /// interval, all zero-length and none on Wednesday.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            // Zero is expected. Even the D6 intervals span 00:00 to 00:00, so adding their lengths
            // gives nothing.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// N3 opens on code 22 and appears in no day definition. It is expected to be zero like the
        /// other N codes.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// N4 opens on code 23. As with N3, nothing in the events or the calendar refers to it.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// N5 opens on code 24 and is the last code read back. N6, the remaining Overtime50 entry,
        /// has no test of its own.
        /// </summary>
        [Test]
        public void RudiChamblessIsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Checks Sunday and holiday time. _holidays is empty, and SundayAndHolidayEnabled is false
        /// on all nine calendar days with start and end at 0:00. Both events fall on Wednesday,
        /// whose WorkDayType is WorkDay.
        /// </summary>
        [Test]
        public void RudiChamblessIsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var time = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Checks lateness. On Wednesday's definition DelayAfterTime is DateTime.MinValue, and
        /// BegFirstShiftDate is 06:00, the same minute as the entry event.
        /// </summary>
        [Test]
        public void RudiChamblessIsDelaysOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The entry falls exactly on the 06:00 shift start, so no lateness is recorded.
            var time = CalculationEngine.WorkHistory().GetDelays();
            // The entry's offset from 06:00 is zero minutes, below Wednesday's BeginWorkMargin of
            // 3 and a whole multiple of its BeginWorkPrecision of 10.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }

        /// <summary>
        /// Checks early leaving. EarlierExitBeforeTime is DateTime.MinValue on Wednesday, and
        /// TimeForExit is 10 on every day definition.
        /// </summary>
        [Test]
        public void RudiChamblessIsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // The exit at 17:00 is after the end of an 8-hour shift that starts at 06:00, so no
            // early leaving is recorded.
            var time = CalculationEngine.WorkHistory().GetEarlierExits();
            // Worked numbers: 06:00 plus the 8-hour WorkHoursNorm is 14:00, and the 17:00 exit
            // comes three hours after that.
            Assert.AreEqual(new TimeSpan(0, 0, 0), time);
        }
    }
}
