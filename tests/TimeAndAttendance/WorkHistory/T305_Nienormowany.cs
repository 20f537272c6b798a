/*
 * Builds one day of flexible working time and checks the figures the calculation engine produces
 * for it. SetupEmployee creates an employee with a one-day calendar for 2015-01-16 (8 h norm,
 * night window 22:00–06:00) and fills the attendance-type catalogue. It then records one entry at
 * 05:50:30 and one exit at 12:00:40, with no absences or holidays. SetupTest packs those fields
 * into a TaWorkPeriod that reaches one day past each end of the date. Each test repeats those two
 * calls in that order, runs CalculationEngine.CalculateWorkResults, and asserts one value read
 * back through CalculationEngine.WorkHistory().
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Test:
    /// 
    /// PZ1/N Test z nocnymi godzinami: 
    /// Obecnosce: ~06:00-12:00 
    /// </summary>

    [TestFixture]
    public class T305_Nienormowany: TestBase
    {
        /* pracownik */
        private TaEmployee _employee;

        /* transformata pracy */
        public TaWorkPeriod WorkPeriod { get; set; }

        /*okres pobierania danych */
        private DateTime _fromDateTime;
        /// <summary>
        /// Both bounds are set to the same date in SetupEmployee. The one-day widening on each side
        /// is applied only when SetupTest builds the work period, not stored here.
        /// </summary>
        private DateTime _toDateTime;

        /// <summary>
        /// Left as an empty list in this scenario and handed to the work period as Holidays.
        /// </summary>
        private List<TaHoliday> _holidays;
        /// <summary>
        /// Holds exactly two reader events, one entry and one exit, in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// Left empty, so none of the absence-type entries in the catalogue applies to this day.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Filled by setupAttendanceTypes. The entry event's type (id 1, code 0) equals PR's
        /// BeginEventId/BeginEventCode, and the exit event's type (id 2, code 16) equals PP's.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        /// <summary>
        /// Builds the period from whatever the fields hold at call time, so SetupEmployee must run
        /// first. Called earlier, the period would receive null or previous lists. The range runs
        /// from 2015-01-15 00:00 to 2015-01-17 00:00, which includes both events.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;
            // The object initializer stores references to the field lists and the employee, so the
            // period and the fields share the same objects.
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
        /// Performs the same two setup steps, in the same order, that every test method performs on
        /// its own.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Replaces the catalogue with 33 types: 20 with PeriodType Event and 13 with PeriodType
        /// Absence. Ids are not added in ascending order: 31 and 32 come before 26 to 30, and 33 is
        /// added last.
        /// </summary>
        private void setupAttendanceTypes()
        {

            // A new list on each call keeps repeated setup from adding the same types twice.
            _attendancetypes = new List<TaAttendancePeriod>();

            TaAttendancePeriod att1;
            // PR matches the entry event's type (id 1, code 0) and has ToWorkTime true. The
            // work-attendance test sums calculated time by this code.
            att1 = new TaAttendancePeriod();
            att1.AttendanceTypeId = 1;
            att1.Code = "PR";
            att1.Name = "Praca";
            att1.ShortName = "";
            att1.Color = -4207141;
            att1.PeriodType = TaAttendancePeriodType.Event;
            att1.BeginEventId = 1;
            att1.BeginEventCode = 0;
            att1.PredefinedCode = "PR";
            att1.ToWorkTime = true;
            att1.Holiday = false;
            att1.ToLeaveAllowance = false;
            att1.IsBreak = false;
            att1.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att1);

            TaAttendancePeriod att2;
            // PP matches the exit event's type (id 2, code 16). It is one of three event types
            // with ToWorkTime false, together with PO and ZP.
            att2 = new TaAttendancePeriod();
            att2.AttendanceTypeId = 2;
            att2.Code = "PP";
            att2.Name = "Poza pracą";
            att2.ShortName = "";
            att2.Color = -1286;
            att2.PeriodType = TaAttendancePeriodType.Event;
            att2.BeginEventId = 2;
            att2.BeginEventCode = 16;
            att2.PredefinedCode = "PP";
            att2.ToWorkTime = false;
            att2.Holiday = false;
            att2.ToLeaveAllowance = false;
            att2.IsBreak = false;
            att2.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att2);

            TaAttendancePeriod att3;
            att3 = new TaAttendancePeriod();
            att3.AttendanceTypeId = 3;
            att3.Code = "WS";
            att3.Name = "Wyjście służbowe";
            att3.ShortName = "";
            att3.Color = -4565549;
            att3.PeriodType = TaAttendancePeriodType.Event;
            att3.BeginEventId = 3;
            att3.BeginEventCode = 17;
            att3.PredefinedCode = "WS";
            att3.ToWorkTime = true;
            att3.Holiday = false;
            att3.ToLeaveAllowance = false;
            att3.IsBreak = false;
            att3.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att3);

            TaAttendancePeriod att4;
            // SN and US2 are the event types flagged both IsBreak and ToWorkTime. PO is flagged
            // IsBreak with ToWorkTime false. No event in this scenario carries the begin event of
            // any of them.
            att4 = new TaAttendancePeriod();
            att4.AttendanceTypeId = 4;
            att4.Code = "SN";
            att4.Name = "Śniadanie";
            att4.ShortName = "";
            att4.Color = -10496;
            att4.PeriodType = TaAttendancePeriodType.Event;
            att4.BeginEventId = 4;
            att4.BeginEventCode = 18;
            att4.PredefinedCode = "SN";
            att4.ToWorkTime = true;
            att4.Holiday = false;
            att4.ToLeaveAllowance = false;
            att4.IsBreak = true;
            att4.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att4);

            TaAttendancePeriod att5;
            att5 = new TaAttendancePeriod();
            att5.AttendanceTypeId = 5;
            att5.Code = "PO";
            att5.Name = "Przerwa obiadowa";
            att5.ShortName = "";
            att5.Color = -2448096;
            att5.PeriodType = TaAttendancePeriodType.Event;
            att5.BeginEventId = 5;
            att5.BeginEventCode = 19;
            att5.PredefinedCode = "PO";
            att5.ToWorkTime = false;
            att5.Holiday = false;
            att5.ToLeaveAllowance = false;
            att5.IsBreak = true;
            att5.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att5);

            TaAttendancePeriod att6;
            // For ZP the AttendanceTypeId (6), BeginEventId (11) and BeginEventCode (25) all
            // differ. Type ids, event type ids and event codes are separate numberings that must
            // not be confused.
            att6 = new TaAttendancePeriod();
            att6.AttendanceTypeId = 6;
            att6.Code = "ZP";
            att6.Name = "Zwolnienie się pracownika";
            att6.ShortName = "";
            att6.Color = -38476;
            att6.PeriodType = TaAttendancePeriodType.Event;
            att6.BeginEventId = 11;
            att6.BeginEventCode = 25;
            att6.PredefinedCode = "ZP";
            att6.ToWorkTime = false;
            att6.Holiday = false;
            att6.ToLeaveAllowance = false;
            att6.IsBreak = false;
            att6.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att6);

            TaAttendancePeriod att7;
            // DYZ through US5 repeat the same pattern: Event period, ToWorkTime true,
            // TimeOutStatistics. Each has its own event id and code, none of which occurs in this
            // scenario's events.
            att7 = new TaAttendancePeriod();
            att7.AttendanceTypeId = 7;
            att7.Code = "DYZ";
            att7.Name = "Dyżur";
            att7.ShortName = "";
            att7.Color = -6987;
            att7.PeriodType = TaAttendancePeriodType.Event;
            att7.BeginEventId = 12;
            att7.BeginEventCode = 26;
            att7.PredefinedCode = "DYZ";
            att7.ToWorkTime = true;
            att7.Holiday = false;
            att7.ToLeaveAllowance = false;
            att7.IsBreak = false;
            att7.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att7);

            TaAttendancePeriod att8;
            att8 = new TaAttendancePeriod();
            att8.AttendanceTypeId = 8;
            att8.Code = "WSZ";
            att8.Name = "Wyjście służbowe z automatycznym zamknięciem";
            att8.ShortName = "";
            att8.Color = -2252579;
            att8.PeriodType = TaAttendancePeriodType.Event;
            att8.BeginEventId = 18;
            att8.BeginEventCode = 150;
            att8.PredefinedCode = "WSZ";
            att8.ToWorkTime = true;
            att8.Holiday = false;
            att8.ToLeaveAllowance = false;
            att8.IsBreak = false;
            att8.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att8);

            TaAttendancePeriod att9;
            att9 = new TaAttendancePeriod();
            att9.AttendanceTypeId = 9;
            att9.Code = "US1";
            att9.Name = "Użytkownika1";
            att9.ShortName = "";
            att9.Color = -11861886;
            att9.PeriodType = TaAttendancePeriodType.Event;
            att9.BeginEventId = 13;
            att9.BeginEventCode = 101;
            att9.PredefinedCode = "US1";
            att9.ToWorkTime = true;
            att9.Holiday = false;
            att9.ToLeaveAllowance = false;
            att9.IsBreak = false;
            att9.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att9);

            TaAttendancePeriod att10;
            att10 = new TaAttendancePeriod();
            att10.AttendanceTypeId = 10;
            att10.Code = "US2";
            att10.Name = "Przerwa na karmienie";
            att10.ShortName = "";
            att10.Color = -989556;
            att10.PeriodType = TaAttendancePeriodType.Event;
            att10.BeginEventId = 14;
            att10.BeginEventCode = 102;
            att10.PredefinedCode = "US2";
            att10.ToWorkTime = true;
            att10.Holiday = false;
            att10.ToLeaveAllowance = false;
            att10.IsBreak = true;
            att10.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att10);

            TaAttendancePeriod att11;
            att11 = new TaAttendancePeriod();
            att11.AttendanceTypeId = 11;
            att11.Code = "US3";
            att11.Name = "Użytkownika3";
            att11.ShortName = "";
            att11.Color = -3851;
            att11.PeriodType = TaAttendancePeriodType.Event;
            att11.BeginEventId = 15;
            att11.BeginEventCode = 103;
            att11.PredefinedCode = "US3";
            att11.ToWorkTime = true;
            att11.Holiday = false;
            att11.ToLeaveAllowance = false;
            att11.IsBreak = false;
            att11.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att11);

            TaAttendancePeriod att12;
            att12 = new TaAttendancePeriod();
            att12.AttendanceTypeId = 12;
            att12.Code = "US4";
            att12.Name = "Użytkownika4";
            att12.ShortName = "";
            att12.Color = -1015680;
            att12.PeriodType = TaAttendancePeriodType.Event;
            att12.BeginEventId = 16;
            att12.BeginEventCode = 104;
            att12.PredefinedCode = "US4";
            att12.ToWorkTime = true;
            att12.Holiday = false;
            att12.ToLeaveAllowance = false;
            att12.IsBreak = false;
            att12.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att12);

            TaAttendancePeriod att13;
            att13 = new TaAttendancePeriod();
            att13.AttendanceTypeId = 13;
            att13.Code = "US5";
            att13.Name = "Przerwa ";
            att13.ShortName = "";
            att13.Color = -329006;
            att13.PeriodType = TaAttendancePeriodType.Event;
            att13.BeginEventId = 17;
            att13.BeginEventCode = 105;
            att13.PredefinedCode = "US5";
            att13.ToWorkTime = true;
            att13.Holiday = false;
            att13.ToLeaveAllowance = false;
            att13.IsBreak = false;
            att13.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att13);

            TaAttendancePeriod att31;
            // PNP and P15 take type ids 31 and 32 yet sit before the overtime entries in the list.
            // The tests pass codes such as "PR" or "N1", not list positions.
            att31 = new TaAttendancePeriod();
            att31.AttendanceTypeId = 31;
            att31.Code = "PNP";
            att31.Name = "Przerwa na papierosa";
            att31.ShortName = "";
            att31.Color = -5658199;
            att31.PeriodType = TaAttendancePeriodType.Event;
            att31.BeginEventId = 22;
            att31.BeginEventCode = 36;
            att31.PredefinedCode = "PNP";
            att31.ToWorkTime = true;
            att31.Holiday = false;
            att31.ToLeaveAllowance = false;
            att31.IsBreak = false;
            att31.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att31);

            TaAttendancePeriod att32;
            att32 = new TaAttendancePeriod();
            att32.AttendanceTypeId = 32;
            att32.Code = "P15";
            att32.Name = "Przerwa do 15 min";
            att32.ShortName = "";
            att32.Color = -4684277;
            att32.PeriodType = TaAttendancePeriodType.Event;
            att32.BeginEventId = 23;
            att32.BeginEventCode = 37;
            att32.PredefinedCode = "P15";
            att32.ToWorkTime = true;
            att32.Holiday = false;
            att32.ToLeaveAllowance = false;
            att32.IsBreak = false;
            att32.AttendanceType = AdditionalsType.TimeOutStatistics;
            _attendancetypes.Add(att32);

            TaAttendancePeriod att26;
            // N1 to N5 are the only types with AttendanceType OvertimeSummary. Each overtime test
            // reads one of them back by code and expects zero, because 6 h 10 min of work stays
            // below the 8 h norm.
            att26 = new TaAttendancePeriod();
            att26.AttendanceTypeId = 26;
            att26.Code = "N1";
            att26.Name = "Nadgodziny 50%";
            att26.ShortName = "";
            att26.Color = -657931;
            att26.PeriodType = TaAttendancePeriodType.Event;
            att26.BeginEventId = 6;
            att26.BeginEventCode = 20;
            att26.PredefinedCode = "N1";
            att26.ToWorkTime = true;
            att26.Holiday = false;
            att26.ToLeaveAllowance = false;
            att26.IsBreak = false;
            att26.AttendanceType = AdditionalsType.OvertimeSummary;
            _attendancetypes.Add(att26);

            TaAttendancePeriod att27;
            att27 = new TaAttendancePeriod();
            att27.AttendanceTypeId = 27;
            att27.Code = "N2";
            att27.Name = "Nadgodziny 100%";
            att27.ShortName = "";
            att27.Color = -1842205;
            att27.PeriodType = TaAttendancePeriodType.Event;
            att27.BeginEventId = 7;
            att27.BeginEventCode = 21;
            att27.PredefinedCode = "N2";
            att27.ToWorkTime = true;
            att27.Holiday = false;
            att27.ToLeaveAllowance = false;
            att27.IsBreak = false;
            att27.AttendanceType = AdditionalsType.OvertimeSummary;
            _attendancetypes.Add(att27);

            TaAttendancePeriod att28;
            att28 = new TaAttendancePeriod();
            att28.AttendanceTypeId = 28;
            att28.Code = "N3";
            att28.Name = "Nadgodziny 3";
            att28.ShortName = "";
            att28.Color = -3618616;
            att28.PeriodType = TaAttendancePeriodType.Event;
            att28.BeginEventId = 8;
            att28.BeginEventCode = 22;
            att28.PredefinedCode = "N3";
            att28.ToWorkTime = true;
            att28.Holiday = false;
            att28.ToLeaveAllowance = false;
            att28.IsBreak = false;
            att28.AttendanceType = AdditionalsType.OvertimeSummary;
            _attendancetypes.Add(att28);

            TaAttendancePeriod att29;
            att29 = new TaAttendancePeriod();
            att29.AttendanceTypeId = 29;
            att29.Code = "N4";
            att29.Name = "Nadgodziny 4";
            att29.ShortName = "";
            att29.Color = -9605779;
            att29.PeriodType = TaAttendancePeriodType.Event;
            att29.BeginEventId = 9;
            att29.BeginEventCode = 23;
            att29.PredefinedCode = "N4";
            att29.ToWorkTime = true;
            att29.Holiday = false;
            att29.ToLeaveAllowance = false;
            att29.IsBreak = false;
            att29.AttendanceType = AdditionalsType.OvertimeSummary;
            _attendancetypes.Add(att29);

            TaAttendancePeriod att30;
            att30 = new TaAttendancePeriod();
            att30.AttendanceTypeId = 30;
            att30.Code = "N5";
            att30.Name = "Nadgodziny 5";
            att30.ShortName = "";
            att30.Color = -5526613;
            att30.PeriodType = TaAttendancePeriodType.Event;
            att30.BeginEventId = 10;
            att30.BeginEventCode = 24;
            att30.PredefinedCode = "N5";
            att30.ToWorkTime = true;
            att30.Holiday = false;
            att30.ToLeaveAllowance = false;
            att30.IsBreak = false;
            att30.AttendanceType = AdditionalsType.OvertimeSummary;
            _attendancetypes.Add(att30);

            TaAttendancePeriod att14;
            // Every absence type uses -1 for BeginEventId and BeginEventCode, values no event here
            // carries. All absence types share AttendanceType AttendanceAbsenceUnjustified.
            att14 = new TaAttendancePeriod();
            att14.AttendanceTypeId = 14;
            att14.Code = "NN";
            att14.Name = "Nieobecność nieusprawiedliwiona";
            att14.ShortName = "";
            att14.Color = -16777216;
            att14.PeriodType = TaAttendancePeriodType.Absence;
            att14.BeginEventId = -1;
            att14.BeginEventCode = -1;
            att14.PredefinedCode = "NN";
            att14.ToWorkTime = false;
            att14.Holiday = false;
            att14.ToLeaveAllowance = false;
            att14.IsBreak = false;
            att14.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att14);

            TaAttendancePeriod att15;
            att15 = new TaAttendancePeriod();
            att15.AttendanceTypeId = 15;
            att15.Code = "NU";
            att15.Name = "Nieobecność usprawiedliwiona";
            att15.ShortName = "";
            att15.Color = -1468806;
            att15.PeriodType = TaAttendancePeriodType.Absence;
            att15.BeginEventId = -1;
            att15.BeginEventCode = -1;
            att15.PredefinedCode = "NU";
            att15.ToWorkTime = true;
            att15.Holiday = false;
            att15.ToLeaveAllowance = false;
            att15.IsBreak = false;
            att15.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att15);

            TaAttendancePeriod att16;
            att16 = new TaAttendancePeriod();
            att16.AttendanceTypeId = 16;
            att16.Code = "DE";
            att16.Name = "Delegacja";
            att16.ShortName = "";
            att16.Color = -12042869;
            att16.PeriodType = TaAttendancePeriodType.Absence;
            att16.BeginEventId = -1;
            att16.BeginEventCode = -1;
            att16.PredefinedCode = "DE";
            att16.ToWorkTime = true;
            att16.Holiday = false;
            att16.ToLeaveAllowance = false;
            att16.IsBreak = false;
            att16.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att16);

            TaAttendancePeriod att17;
            // ONC is the first type with Holiday true. UW, UWZ, UM, UT, UWY, UB and UO share that
            // flag; NN, NU, DE, KR and CH do not.
            att17 = new TaAttendancePeriod();
            att17.AttendanceTypeId = 17;
            att17.Code = "ONC";
            att17.Name = "Opieka nad członkiem rodziny";
            att17.ShortName = "";
            att17.Color = -3308225;
            att17.PeriodType = TaAttendancePeriodType.Absence;
            att17.BeginEventId = -1;
            att17.BeginEventCode = -1;
            att17.PredefinedCode = "ONC";
            att17.ToWorkTime = true;
            att17.Holiday = true;
            att17.ToLeaveAllowance = false;
            att17.IsBreak = false;
            att17.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att17);

            TaAttendancePeriod att18;
            att18 = new TaAttendancePeriod();
            att18.AttendanceTypeId = 18;
            att18.Code = "KR";
            att18.Name = "Krwiodastwo";
            att18.ShortName = "";
            att18.Color = -16777216;
            att18.PeriodType = TaAttendancePeriodType.Absence;
            att18.BeginEventId = -1;
            att18.BeginEventCode = -1;
            att18.PredefinedCode = "KR";
            att18.ToWorkTime = true;
            att18.Holiday = false;
            att18.ToLeaveAllowance = false;
            att18.IsBreak = false;
            att18.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att18);

            TaAttendancePeriod att19;
            att19 = new TaAttendancePeriod();
            att19.AttendanceTypeId = 19;
            att19.Code = "UW";
            att19.Name = "Urlop wypoczynkowy";
            att19.ShortName = "";
            att19.Color = -12799119;
            att19.PeriodType = TaAttendancePeriodType.Absence;
            att19.BeginEventId = -1;
            att19.BeginEventCode = -1;
            att19.PredefinedCode = "UW";
            att19.ToWorkTime = true;
            att19.Holiday = true;
            att19.ToLeaveAllowance = false;
            att19.IsBreak = false;
            att19.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att19);

            TaAttendancePeriod att20;
            att20 = new TaAttendancePeriod();
            att20.AttendanceTypeId = 20;
            att20.Code = "UWZ";
            att20.Name = "Urlop na żądanie";
            att20.ShortName = "";
            att20.Color = -8355840;
            att20.PeriodType = TaAttendancePeriodType.Absence;
            att20.BeginEventId = -1;
            att20.BeginEventCode = -1;
            att20.PredefinedCode = "UWZ";
            att20.ToWorkTime = true;
            att20.Holiday = true;
            att20.ToLeaveAllowance = false;
            att20.IsBreak = false;
            att20.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att20);

            TaAttendancePeriod att21;
            att21 = new TaAttendancePeriod();
            att21.AttendanceTypeId = 21;
            att21.Code = "UM";
            att21.Name = "Urlop macierzyński";
            att21.ShortName = "";
            att21.Color = -14634326;
            att21.PeriodType = TaAttendancePeriodType.Absence;
            att21.BeginEventId = -1;
            att21.BeginEventCode = -1;
            att21.PredefinedCode = "UM";
            att21.ToWorkTime = true;
            att21.Holiday = true;
            att21.ToLeaveAllowance = false;
            att21.IsBreak = false;
            att21.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att21);

            TaAttendancePeriod att22;
            att22 = new TaAttendancePeriod();
            att22.AttendanceTypeId = 22;
            att22.Code = "UT";
            att22.Name = "Urlop tacierzyński";
            att22.ShortName = "";
            att22.Color = -10510688;
            att22.PeriodType = TaAttendancePeriodType.Absence;
            att22.BeginEventId = -1;
            att22.BeginEventCode = -1;
            att22.PredefinedCode = "UT";
            att22.ToWorkTime = true;
            att22.Holiday = true;
            att22.ToLeaveAllowance = false;
            att22.IsBreak = false;
            att22.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att22);

            TaAttendancePeriod att23;
            att23 = new TaAttendancePeriod();
            att23.AttendanceTypeId = 23;
            att23.Code = "UWY";
            att23.Name = "Urlop wychowawczy";
            att23.ShortName = "";
            att23.Color = -13676721;
            att23.PeriodType = TaAttendancePeriodType.Absence;
            att23.BeginEventId = -1;
            att23.BeginEventCode = -1;
            att23.PredefinedCode = "UWY";
            att23.ToWorkTime = true;
            att23.Holiday = true;
            att23.ToLeaveAllowance = false;
            att23.IsBreak = false;
            att23.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att23);

            TaAttendancePeriod att24;
            // Apart from NN, UB is the only absence type with ToWorkTime false.
            att24 = new TaAttendancePeriod();
            att24.AttendanceTypeId = 24;
            att24.Code = "UB";
            att24.Name = "Urlop bezpłatny";
            att24.ShortName = "";
            att24.Color = -16713062;
            att24.PeriodType = TaAttendancePeriodType.Absence;
            att24.BeginEventId = -1;
            att24.BeginEventCode = -1;
            att24.PredefinedCode = "UB";
            att24.ToWorkTime = false;
            att24.Holiday = true;
            att24.ToLeaveAllowance = false;
            att24.IsBreak = false;
            att24.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att24);

            TaAttendancePeriod att25;
            att25 = new TaAttendancePeriod();
            att25.AttendanceTypeId = 25;
            att25.Code = "UO";
            att25.Name = "Urlop okolicznościowy";
            att25.ShortName = "";
            att25.Color = -6632142;
            att25.PeriodType = TaAttendancePeriodType.Absence;
            att25.BeginEventId = -1;
            att25.BeginEventCode = -1;
            att25.PredefinedCode = "UO";
            att25.ToWorkTime = true;
            att25.Holiday = true;
            att25.ToLeaveAllowance = false;
            att25.IsBreak = false;
            att25.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att25);

            TaAttendancePeriod att33;
            // CH is appended last even though its id, 33, is the highest in the catalogue.
            att33 = new TaAttendancePeriod();
            att33.AttendanceTypeId = 33;
            att33.Code = "CH";
            att33.Name = "Zwolnienie chorobowe";
            att33.ShortName = "";
            att33.Color = -5103070;
            att33.PeriodType = TaAttendancePeriodType.Absence;
            att33.BeginEventId = -1;
            att33.BeginEventCode = -1;
            att33.PredefinedCode = "CH";
            att33.ToWorkTime = true;
            att33.Holiday = false;
            att33.ToLeaveAllowance = false;
            att33.IsBreak = false;
            att33.AttendanceType = AdditionalsType.AttendanceAbsenceUnjustified;
            _attendancetypes.Add(att33);


        }


        /// <summary>
        /// Rebuilds every input from scratch: the date range, the employee with a one-day calendar,
        /// the attendance catalogue, the two events, and empty absence and holiday lists. Each
        /// field gets a new object, so one test's setup never reuses lists left by another.
        /// </summary>
        private void SetupEmployee()
        {
            // The scenario covers only 2015-01-16, a Friday. Together with the empty holiday list,
            // this matches the zero expected by the Sunday-and-holiday test.
            _fromDateTime = new DateTime(2015, 1, 16);
            _toDateTime = new DateTime(2015, 1, 16);


            /*stworzenie pracownika*/
            _employee = new TaEmployee();
            _employee.EmployeeId = 10;
            _employee.EmployeeTaid = @"001";
            _employee.LastName = "Nowak";
            _employee.FirstName = "Jan";
            // The calendar starts with an empty day list. The single definition for the tested
            // date is appended further down, leaving exactly one day defined.
            _employee.Calendar = new TaCalendar()
            {
                CalendarId = 0,
                CalendarName = "Kalendarz_001",
                CalendarYear = 2015,
                CalendarDays = new List<TaCalendarWorkDayDef>()
            };
            _employee.Groupid = 7;
            // Both employment dates are left at DateTime.MinValue, the same value used below for
            // the unset time limits of the day definition.
            _employee.EmploymentDate = DateTime.MinValue;
            _employee.DismissDate = DateTime.MinValue;

            // Day definition for the tested date: a working day with flexible working time and an
            // 8 h norm.
            TaCalendarWorkDayDef caldef_2015_01_16 = new TaCalendarWorkDayDef();
            caldef_2015_01_16.WorkDayDate = new DateTime(2015, 1, 16);
            caldef_2015_01_16.DayDefinitionId = 2857;
            caldef_2015_01_16.Code = "NI2";
            caldef_2015_01_16.Name = "Nienormowany2";
            caldef_2015_01_16.ColorCode = -16727872;
            caldef_2015_01_16.WorkDayType = TaWorkDayType.WorkingDay;
            caldef_2015_01_16.WorkingTimeType = TaWorkingTimeType.Flexible;
            // The day window spans 24 hours, 05:00 on 2015-01-16 to 05:00 the next day. The
            // 05:50:30 entry lies 50 min 30 s inside it, and the 12:00:40 exit lies well before
            // its end.
            caldef_2015_01_16.DayDefBegin = new DateTime(2015, 1, 16, 5, 0, 0);
            caldef_2015_01_16.DayDefEnd = new DateTime(2015, 1, 17, 5, 0, 0);
            // StartWork and EndWork carry the dates 2000-01-01 and 2000-01-02, unlike the window
            // above, which uses the real date. Between them they span a full 24 hours.
            caldef_2015_01_16.StartWork = new DateTime(2000, 1, 1, 0, 0, 0);
            caldef_2015_01_16.EndWork = new DateTime(2000, 01, 02, 0, 0, 0);
            // TimeForExit is 10. No other value in this file refers to it.
            caldef_2015_01_16.TimeForExit = 10;
            caldef_2015_01_16.LaterExitTime = DateTime.MinValue;
            caldef_2015_01_16.EarlierEntryTime = DateTime.MinValue;
            caldef_2015_01_16.OvertimeCalcType = OvertimeCalcType.DistinceToOvertimes;
            // An 8 h norm against 6 h 10 min worked leaves 1 h 50 min short. This is why the
            // overtime sum and every N1–N5 bucket are expected to be zero.
            caldef_2015_01_16.WorkHoursNorm = new TimeSpan(8, 0, 0);
            // Night time begins at 22:00 and ends at 06:00 on the same date, so the end precedes
            // the begin and the window wraps past midnight. Only the start of attendance falls in
            // it: 05:50 to 06:00 gives the 10 minutes the night-time test expects.
            caldef_2015_01_16.NightTimeBegin = new DateTime(2000, 1, 1, 22, 0, 0);
            caldef_2015_01_16.NightTimeEnd = new DateTime(2000, 1, 1, 6, 0, 0);
            caldef_2015_01_16.NumberOfShifts = 0;
            caldef_2015_01_16.BegFirstShiftDate = new DateTime(2015, 1, 16, 0, 0, 0);
            // BegEndWorkHour is 05:00, the same hour at which DayDefBegin and DayDefEnd fall.
            caldef_2015_01_16.BegEndWorkHour = new DateTime(2000, 01, 01, 5, 0, 0);
            // Begin and end precision are both switched off, so the 30-minute precision values
            // below are set but flagged off. The expected 6 h 10 min is not a multiple of 30
            // minutes.
            caldef_2015_01_16.BeginWorkPrecisionEnabled = false;
            caldef_2015_01_16.EndWorkPrecisionEnabled = false;
            caldef_2015_01_16.BeginWorkPrecision = 30;
            caldef_2015_01_16.EndWorkPrecision = 30;
            // Begin and end margins are 5 each. Both sit alongside the precision settings.
            caldef_2015_01_16.BeginWorkMargin = 5;
            caldef_2015_01_16.EndWorkMargin = 5;
            // Delay and earlier-exit limits stay at DateTime.MinValue. The delay and earlier-exit
            // tests both expect zero.
            caldef_2015_01_16.DelayAfterTime = DateTime.MinValue;
            caldef_2015_01_16.EarlierExitBeforeTime = DateTime.MinValue;
            // The Sunday-and-holiday start is set to 06:00, but the tested date is a Friday and no
            // holidays are listed.
            caldef_2015_01_16.SundayAndHolidayStartTime = new TimeSpan(6, 0, 0);
            // Breaks, overtimes, shifts and both constraint lists are empty lists, not null, so
            // the day defines no scheduled breaks or overtime intervals.
            caldef_2015_01_16.Breaks = new List<TaAttendanceInterval>();
            caldef_2015_01_16.Overtimes = new List<TaAttendanceInterval>();
            caldef_2015_01_16.Shifts = new List<TaManualShift>();
            caldef_2015_01_16.ListNormativeMinConstraints = new List<TaConstraint>();
            caldef_2015_01_16.ListNormativeMaxConstraints = new List<TaConstraint>();


            // The calendar now holds only this definition. The neighbouring dates 2015-01-15 and
            // 2015-01-17, which the widened period also spans, have none.
            _employee.Calendar.CalendarDays.Add(caldef_2015_01_16);

            // Called inside SetupEmployee so _attendancetypes is filled before SetupTest copies it
            // into the period.
            setupAttendanceTypes();

            _events = new List<TaEvent>();
            // Entry at 05:50:30 through control point 1. Its type (id 1, code 0) equals PR's begin
            // event.
            _events.Add(new TaEvent
            {
                EventID = 293,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = @"1",
                    Address = 1,
                    Name = "Wejście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 16, 5, 50, 30),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 1,
                    EventCode = 0,
                    EventName = "Wejście"
                }
            });


            // Exit at 12:00:40 through control point 2. Its type (id 2, code 16) equals PP's begin
            // event. The raw gap from the entry is 6 h 10 min 10 s, while 05:50 to 12:00 at whole
            // minutes gives the 6 h 10 min the tests expect.
            _events.Add(new TaEvent
            {
                EventID = 305,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0,
                    ControlPointTaid = @"2",
                    Address = 2,
                    Name = "Wyjście Biuro",
                    IsActive = false,
                    AttypeId = 0,
                    IpAddress = "",
                    IpPort = 0
                },
                EventDate = new DateTime(2015, 1, 16, 12, 0, 40),
                IsDeleted = false,
                TaType = new TaEventType
                {
                    EventTypeId = 2,
                    EventCode = 16,
                    EventName = "Wyjście"
                }
            });

            // No absences, so the absence half of the catalogue plays no part in this day.
            _absences = new List<TaAbsence>();

            // No holidays, so nothing marks 2015-01-16 as a holiday.
            _holidays = new List<TaHoliday>();

        }


        /// <summary>
        /// Each test rebuilds its inputs and reruns the engine before reading a single result, so
        /// none depends on another test having run first.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsWorkTimeOK()
        {

            // SetupEmployee must precede SetupTest. The reverse order would build the period from
            // unset or previous fields.
            SetupEmployee();
            SetupTest();

            // Results are read afterwards through CalculationEngine.WorkHistory(), so this call
            // must come before any of its getters.
            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan calcWorkTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();

            // 6 h 10 min equals entry 05:50 to exit 12:00 at minute resolution; the 30 and 40
            // leftover seconds do not appear.
            Assert.AreEqual(new TimeSpan(6, 10, 00), calcWorkTime);
        }

        /// <summary>
        /// Expects the same 6 h 10 min as the calculated work time. The day has a single entry/exit
        /// pair and no breaks or absences between them.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsTotalTimeOK()
        {

            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            TimeSpan totalTime = CalculationEngine.WorkHistory().GetTimePeriod();

            Assert.AreEqual(new TimeSpan(6, 10, 00), totalTime);

        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsWorkTimeAttendanceOK()
        {

            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Sums calculated time for periods with code PR, the type matching the entry event.
            // The whole 6 h 10 min is expected under it.
            TimeSpan totalTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");

            Assert.AreEqual(new TimeSpan(6, 10, 00), totalTime);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsNightTimeOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);
            // Night time covers only the stretch from the 05:50 entry to the 06:00 end of the
            // night window.
            TimeSpan nightTime = CalculationEngine.WorkHistory().GetNightTime();


            // 10 minutes: 06:00 minus 05:50. The exit at 12:00 is far from the 22:00 start of
            // night.
            Assert.AreEqual(new TimeSpan(0, 10, 00), nightTime);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeOK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Total overtime is zero because 6 h 10 min does not reach the 8 h norm.
            TimeSpan overtimesSum = CalculationEngine.WorkHistory().GetOvertimesSum();

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimesSum);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN1OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);


            // N1 is the first of five overtime codes read one per test. All expect zero for the
            // same reason as the overall overtime sum.
            TimeSpan overtimeN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");



            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN1);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();




            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N2 likewise expects zero; no overtime exists to distribute into any bucket.
            TimeSpan overtimeN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN2);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N3 reads the third OvertimeSummary code and expects zero.
            TimeSpan overtimeN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN3);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N4 reads the fourth OvertimeSummary code and expects zero.
            TimeSpan overtimeN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");

            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN4);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();


            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // N5 reads the last OvertimeSummary code and expects zero.
            TimeSpan overtimeN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");


            Assert.AreEqual(new TimeSpan(0, 0, 0), overtimeN5);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsSunAndholidayOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Zero is expected: the date is a Friday and the holiday list is empty.
            TimeSpan sunAndholiday = CalculationEngine.WorkHistory().GetSunAndHolidays();


            Assert.AreEqual(new TimeSpan(0, 0, 0), sunAndholiday);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsDelaysOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Zero is expected for a flexible-time day whose delay limit is left at
            // DateTime.MinValue.
            TimeSpan delaysMinutes = CalculationEngine.WorkHistory().GetDelays();


            Assert.AreEqual(new TimeSpan(0, 0, 0), delaysMinutes);
        }

        [Test]
        public void MuhannadArab2015_01_16_2015_01_16IsEarlierExitsOK()
        {
            SetupEmployee();
            SetupTest();

            CalculationEngine.CalculateWorkResults(WorkPeriod);

            // Zero is expected; the earlier-exit limit is also left at DateTime.MinValue on this
            // flexible-time day.
            TimeSpan earlierExitsMinutes = CalculationEngine.WorkHistory().GetEarlierExits();


            Assert.AreEqual(new TimeSpan(0, 0, 0), earlierExitsMinutes);
        }

    }
}
