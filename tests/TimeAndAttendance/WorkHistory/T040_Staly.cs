/*
 * Runs one day of time-and-attendance calculation for a single employee and checks the resulting
 * totals with NUnit. SetupEmployee fills the private fields: a one-day calendar for 2015-01-14
 * with a fixed 06:00–14:00 shift and an 8-hour norm, an attendance type catalogue built by
 * setupAttendanceTypes, five punch events, and empty absences and holidays. SetupTest then wraps
 * those fields into the WorkPeriod property. Each test calls SetupEmployee and then SetupTest,
 * passes WorkPeriod to CalculationEngine.CalculateWorkResults, and reads one figure back through
 * CalculationEngine.WorkHistory(). The expected values fit together: 8:27 total, 8:21 work time
 * and 7:20 under PR, with night time, overtime, Sunday/holiday time, delays and earlier exits all
 * zero.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    [TestFixture]
    public class T040_Staly : TestBase
    {
        /// <summary>
        /// Built in SetupEmployee and shared by reference: every event in _events points back to
        /// this same object, and SetupTest places it in WorkPeriod.
        /// </summary>
        private TaEmployee _employee;
        /// <summary>
        /// Both bounds are midnight of 2015-01-14. SetupTest widens them by a day on each side, so
        /// the engine receives 2015-01-13 00:00 to 2015-01-15 00:00.
        /// </summary>
        private DateTime _fromDateTime;
        private DateTime _toDateTime;
        /// <summary>
        /// Set to an empty list, not null, so the period has no public holidays. 2015-01-14 is a
        /// Wednesday, so there is no Sunday time either.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Five punch events, added in EventID order rather than time order. Their times run
        /// 05:54:20, 14:21:20, 12:23:00, 17:02:00 and 13:24:00.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Empty list, not null, so no absence records are supplied to the period.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance type catalogue from setupAttendanceTypes. It is rebuilt as a new list on each
        /// call, so repeated setup replaces it instead of appending duplicates.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Engine input, replaced with a new object by every SetupTest call. Each test reads it
        /// immediately after setup.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; }

        /// <summary>
        /// Empty: all state comes from the setup methods that each test calls, not from
        /// construction.
        /// </summary>
        public T040_Staly()
        {
        }

        /// <summary>
        /// Packs the current field values into a new TaWorkPeriod, so it must run after
        /// SetupEmployee. Called first, it would capture null fields, or the values left by an
        /// earlier test.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null)
            {
                WorkPeriod = null;
            }

            // The range is padded by one day on each side of the single calendar day: 2015-01-14
            // 00:00 minus one day is 2015-01-13 00:00, and plus one day is 2015-01-15 00:00. The
            // lists are assigned, not copied, so the period and the fields refer to the same list
            // objects.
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
        /// Runs the same two setup steps the tests run, in the required order: fields first, then
        /// the period built from them.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Lists one entry per attendance code. Entries with PeriodType Event carry, in
        /// BeginEventId and BeginEventCode, the event type that opens them. These pairs match the
        /// TaEventType values used in SetupEmployee: 1/0 for the entries, 2/16 for the plain exit,
        /// and 3/17 and 18/150 for the two kinds of business exit.
        /// </summary>
        private void setupAttendanceTypes()
        {
            // Creating a new list on every call discards any earlier catalogue rather than adding
            // to it.
            _attendancetypes = new List<TaAttendancePeriod>();
            // PR is the code the work-time attendance test queries. Its begin pair 1/0 matches the
            // two Wejście events at 05:54:20 and 13:24:00. The expected 7:20 equals 06:00 to 12:23
            // (6:23) plus 13:24 to 14:21 (0:57), so it is counted from StartWork rather than from
            // the 05:54:20 punch.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 1,
                Code = "PR",
                Name = "Praca",
                ShortName = "",
                Color = -4207141,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Pair 2/16 matches only the 17:02:00 event, and ToWorkTime is false. The expected
            // totals leave out everything after 14:21:20, so this final exit adds no time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Pair 3/17 matches the 12:23:00 event, which is followed by the 13:24:00 entry. That
            // 1:01 counts toward the 8:21 work time, since ToWorkTime is true, but not toward PR:
            // 8:21 minus 1:01 is 7:20.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // A break counted as work time, with IsBreak and ToWorkTime both true. No event in
            // this scenario carries code 18.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // Differs from SN only in ToWorkTime being false. Like SN, its code 19 does not appear
            // among the events.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            // From here on, AttendanceTypeId and BeginEventId no longer share a value (6 against
            // 11), so the id and the begin-event id are separate keys.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Code 26 does not occur among this scenario's events.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Pair 18/150 matches the 14:21:20 event. The expected total of 8:27 is exactly
            // 05:54:20 to 14:21:20, so the expectations count nothing between this event and the
            // 17:02:00 exit.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // US1 to US5 use begin codes 101 to 105 and begin ids 13 to 17. None of them appears
            // among the events.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // The only US entry flagged IsBreak, while it still counts as work time.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.Attendance
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 13,
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Ids 31 and 32 come before 26 to 30 in the list, so list position does not follow
            // AttendanceTypeId.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // Pair 23/37 is absent from the events, as is PNP's 22/36.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Attendance
            });
            // N1 to N5 differ from the entries above in having AttendanceType WorkTime. Each one
            // is queried by a test through its code and is expected to sum to zero.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 26,
                Code = "N1",
                Name = "Nadgodziny 50%",
                ShortName = "",
                Color = -657931,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // Pair 7/21 is not among the events; the N2 test expects zero for this code.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Event,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.WorkTime
            });
            // First of the absence entries: PeriodType is Absence and both begin-event fields are
            // -1, a value no event in SetupEmployee uses. With _absences empty, these entries only
            // complete the catalogue.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 14,
                Code = "NN",
                Name = "Nieobecność nieusprawiedliwiona",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NN",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            // Same AttendanceType value as NN, but ToWorkTime is true where NN has false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 15,
                Code = "NU",
                Name = "Nieobecność usprawiedliwiona",
                ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "NU",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 16,
                Code = "DE",
                Name = "Delegacja",
                ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "DE",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            // ONC is the first entry with Holiday set to true. UW, UWZ, UM, UT, UWY, UB and UO
            // follow with the same flag, while KR and CH keep it false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 17,
                Code = "ONC",
                Name = "Opieka nad członkiem rodziny",
                ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "ONC",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 18,
                Code = "KR",
                Name = "Krwiodastwo",
                ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "KR",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                 
                AttendanceTypeId = 19,
                Code = "UW",
                Name = "Urlop wypoczynkowy",
                ShortName = "",
                Color = -12799119,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UW",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 20,
                Code = "UWZ",
                Name = "Urlop na żądanie",
                ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWZ",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 21,
                Code = "UM",
                Name = "Urlop macierzyński",
                ShortName = "",
                Color = -14634326,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UM",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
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
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 23,
                Code = "UWY",
                Name = "Urlop wychowawczy",
                ShortName = "",
                Color = -13676721,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UWY",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            // UB is the only entry with Holiday true and ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 24,
                Code = "UB",
                Name = "Urlop bezpłatny",
                ShortName = "",
                Color = -16713062,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UB",
                ToWorkTime = false,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 25,
                Code = "UO",
                Name = "Urlop okolicznościowy",
                ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "UO",
                ToWorkTime = true,
                Holiday = true,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
            // CH has id 33 and closes the list. With it, the catalogue holds 33 entries covering
            // ids 1 to 33, each exactly once.
            _attendancetypes.Add(new TaAttendancePeriod()
            {
                
                AttendanceTypeId = 33,
                Code = "CH",
                Name = "Zwolnienie chorobowe",
                ShortName = "",
                Color = -5103070,
                PeriodType = TaAttendancePeriodType.Absence,
                BeginEventId = -1,
                BeginEventCode = -1,
                PredefinedCode = "CH",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.UnjustifiedAbsence
            });
        }
        //Calendar: [1] Jednozmianowy
        private void SetupEmployee()
        {
            // Both dates are midnight of the single day under test. The calendar day and every
            // event fall on this same date.
            _fromDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            _toDateTime = new DateTime(2015, 1, 14, 0, 0, 0);
            // The calendar starts with an empty day list, and its single day is added below.
            // EmploymentDate and DismissDate are both DateTime.MinValue.
            _employee = new TaEmployee
            {
                
                EmployeeId = 1,
                EmployeeTaid = "100",
                LastName = "Winland",
                FirstName = "Clark",
                Calendar = new TaCalendar()
                {
                    CalendarId = 1,
                    CalendarName = "[1] Jednozmianowy",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 8,
                EmploymentDate = DateTime.MinValue,
                DismissDate = DateTime.MinValue,
            };
            TaCalendarWorkDayDef calendarDay;
            // Day definition for 2015-01-14. DayDefBegin and DayDefEnd bound the day at 04:00 and
            // 18:00 on the working date, while StartWork, EndWork, LaterExitTime and the night
            // fields carry the date 2000-01-01. The shift is 06:00 to 14:00, eight hours, matching
            // WorkHoursNorm. NightTimeBegin (22:00) is later than NightTimeEnd (06:00), so the
            // night window crosses midnight. Both precision flags are false alongside the values
            // 30 and 15. Breaks, Overtimes, Shifts and both constraint lists are empty.
            calendarDay = new TaCalendarWorkDayDef()
            {
                
                WorkDayDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefinitionId = 10,
                Code = "RZ1",
                Name = "Zmiana pierwsza",
                ColorCode = -14513374,
                WorkDayType = TaWorkDayType.Work,
                WorkingTimeType = TaWorkingTimeType.TwoShiftsFixedTime,
                BegFirstShiftDate = new DateTime(2015, 1, 14, 0, 0, 0),
                DayDefBegin = new DateTime(2015, 1, 14, 4, 0, 0),
                DayDefEnd = new DateTime(2015, 1, 14, 18, 0, 0),
                StartWork = new DateTime(2000, 1, 1, 6, 0, 0),
                EndWork = new DateTime(2000, 1, 1, 14, 0, 0),
                TimeForExit = 0,
                LaterExitTime = new DateTime(2000, 1, 1, 18, 0, 0),
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = OvertimeTypes.IntsideAndAbove,
                WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0),
                NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0),
                NumberOfShifts = 0,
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
                Shifts = new List<TaManualShift>() ,
                ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>(),
            };

            // Without this call, the employee's calendar would hold no day for 2015-01-14.
            _employee.Calendar.CalendarDays.Add(calendarDay);

            // Filled here, after the employee and before the events; it reads no other field.
            setupAttendanceTypes();

            // Events are created after _employee, so each AnEmployee refers to the finished
            // employee object.
            _events = new List<TaEvent>();

            // Entry at control point 1, type 1/0, at 05:54:20. This is the first punch of the day,
            // 5:40 before StartWork.
            _events.Add(new TaEvent()
            {
                
                EventID = 1,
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
                EventDate = new DateTime(2015, 1, 14, 5, 54, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Business exit with type 18/150 (WSZ) at control point 2, at 14:21:20. The expected
            // total ends here: 05:54:20 to 14:21:20 is 8:27.
            _events.Add(new TaEvent()
            {
                
                EventID = 2,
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
                EventDate = new DateTime(2015, 1, 14, 14, 21, 20),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 18,
                    EventCode = 150,
                    EventName = "Wyjście służbowe z automatycznym zamknięciem"
                }
            });
            // Business exit of type 3/17 at 12:23:00. It is listed after the 14:21:20 event, so
            // list order does not follow time.
            _events.Add(new TaEvent()
            {
                
                EventID = 3,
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
                EventDate = new DateTime(2015, 1, 14, 12, 23, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 3,
                    EventCode = 17,
                    EventName = "Wyjście służbowe"
                }
            });
            // Plain exit of type 2/16 at 17:02:00, the latest punch of the day.
            _events.Add(new TaEvent()
            {
                
                EventID = 4,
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
                EventDate = new DateTime(2015, 1, 14, 17, 2, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });
            // Return through control point 1, type 1/0, at 13:24:00. It ends the 1:01 business
            // exit that began at 12:23:00.
            _events.Add(new TaEvent()
            {
                
                EventID = 5,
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
                EventDate = new DateTime(2015, 1, 14, 13, 24, 0),
                IsDeleted = false,
                TaType = new TaEventType()
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });
            // Empty lists rather than null, so the period carries no absences or holidays.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        /// <summary>
        /// Calculated work time: 06:00 to 14:21:20 is 8:21:20, and the expected value is the whole
        /// minutes, 8:21. This is the total time less the minutes before 06:00, and it includes the
        /// 1:01 business exit.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeOK()
        {
            // Every test rebuilds all data in this order before calculating. SetupTest reads what
            // SetupEmployee fills, and no test depends on another having run first.
            SetupEmployee();
            SetupTest();

            // Results are read from WorkHistory() only after this call has run on the freshly
            // built period.
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 21, 0), timeSpan);
        }
        /// <summary>
        /// Total time: the 05:54:20 entry to the 14:21:20 WSZ event is 8:27. Unlike the work time,
        /// it is not clipped at StartWork.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsTotalTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(8, 27, 0), timeSpan);
        }
        /// <summary>
        /// Only PR time: 8:21 of work time minus the 1:01 WS span from 12:23 to 13:24 leaves 7:20.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsWorkTimeAttendanceOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(7, 20 , 0), timeSpan);
        }
        /// <summary>
        /// Zero night time is expected even though the 05:54:20 entry precedes NightTimeEnd at
        /// 06:00, which matches the work-time figures starting at 06:00.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetNightTime();

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }

        /// <summary>
        /// Summed overtime is expected to be zero even though work time runs 21 minutes past the
        /// 8:00 norm. The day defines no Overtimes intervals.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        /// <summary>
        /// Each N test queries one of the WorkTime-type codes N1 to N5 and expects zero, in line
        /// with the overall overtime sum.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        /// <summary>
        /// 2015-01-14 is a Wednesday and _holidays is empty, so zero is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetSunAndHolidays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        /// <summary>
        /// The first entry, at 05:54:20, is before StartWork at 06:00, and zero delay is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetDelays();

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
        /// <summary>
        /// The last event counted in the totals, at 14:21:20, is after EndWork at 14:00, and zero
        /// earlier exit is expected.
        /// </summary>
        [Test]
        public void ClarkWinland2015_01_14_2015_01_14IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var timeSpan = CalculationEngine.WorkHistory().GetEarlierExits();

            Assert.AreEqual(new TimeSpan(0, 0, 0), timeSpan);
        }
    }
}
