/*
 * Builds one day of attendance data for a single employee whose calendar day is non-normative,
 * passes it to the calculation engine and asserts the resulting work, night, overtime, Sunday and
 * holiday, delay and early-exit totals. SetupEmployee fills the private fields with the period
 * bounds, the employee and its one calendar day, the attendance-type definitions, the clock events
 * and empty absence and holiday lists. SetupTest then copies those fields into WorkPeriod,
 * widening the range by a day at each end. Every test repeats both setup calls in that order, runs
 * CalculationEngine.CalculateWorkResults on WorkPeriod and reads one figure from
 * CalculationEngine.WorkHistory(). SetupEmployee creates new objects on every call, so each test
 * starts from freshly built data.
 */
#region

using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

#endregion

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
    /// <summary>
    /// Each test builds its own data by calling SetupEmployee and then SetupTest before it
    /// calculates, and the assertions compare whole TimeSpan values, so a difference of even one
    /// second fails.
    /// </summary>
    [TestFixture]
    public class T300_Nienormowany : TestBase
    {
        #region Variables

        private TaEmployee _employee; //Pracownik 
        private DateTime _fromDateTime; //Początak okresu ewidencji
        private DateTime _toDateTime; //Koniec okresu ewidencji
        private List<TaHoliday> _holidays; //Kolecja swiat ustawowyvh dla ewidniecji
        /// <summary>
        /// Clock events for the employee; SetupEmployee fills it with five events, three of them
        /// marked deleted, and not in time order.
        /// </summary>
        private List<TaEvent> _events;
        /// <summary>
        /// After SetupEmployee this is an empty list rather than null, so WorkPeriod receives an
        /// empty collection of absences.
        /// </summary>
        private List<TaAbsence> _absences;
        /// <summary>
        /// Attendance, paid-bonus and absence definitions handed to WorkPeriod.AttendanceTypes;
        /// filled by setupAttendanceTypes, which SetupEmployee calls before it creates the events.
        /// </summary>
        private List<TaAttendancePeriod> _attendancetypes;

        #endregion

        #region Properties

        /// <summary>
        /// Reassigned by every SetupTest call and passed to CalculateWorkResults by each test.
        /// </summary>
        public TaWorkPeriod WorkPeriod { get; set; } //Kryteria filtrowania zdarzeń i nieobecności + świąt

        #endregion

        #region Constructors

        #endregion

        #region Setups

        /// <summary>
        /// Must run after SetupEmployee, because it reads _employee, both bounds and all four
        /// lists. Before that the lists are null and the bounds hold DateTime.MinValue, and
        /// AddDays(-1) on DateTime.MinValue throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetupTest()
        {
            if (WorkPeriod != null) WorkPeriod = null;

            // Both bounds are the same midnight, so the widened range runs from midnight of the
            // day before to midnight of the day after: 48 hours. The calendar day built in
            // SetupEmployee runs from 05:00 to 05:00 the next day, so ToDateTime falls five hours
            // before DayDefEnd.
            WorkPeriod = new TaWorkPeriod
            {
                Employee = _employee,
                FromDateTime = _fromDateTime.AddDays(-1), //Na poczatku jeden dzien wczesniej ze wzgledu na naliczanie przerw
                //do poczatku okresu rozliczeniowego
                ToDateTime = _toDateTime.AddDays(+1), //Dzien później ze wzgledu na naliczanie rozliczenia nadgodzin
                //Ostatniej doby ewidencji
                Holidays = _holidays,
                EventsList = _events,
                Absences = _absences,
                AttendanceTypes = _attendancetypes
            };
        }

        /// <summary>
        /// Runs the two setup steps in the order SetupTest needs; the tests call the same pair
        /// directly instead of going through this method.
        /// </summary>
        public void InitializaData()
        {
            SetupEmployee();
            SetupTest();
        }

        /// <summary>
        /// Tworzene kolekcji definicji rodzaji okresów ewidencji
        /// </summary>
        private void setupAttendanceTypes()
        {
            //Aktywność
            _attendancetypes = new List<TaAttendancePeriod>();
            // Builds 33 definitions in three groups: 15 attendance types, 5 paid bonuses and 13
            // absences. Their AttendanceTypeId values cover 1 to 33 once each, but not in list
            // order. Code and PredefinedCode are equal in every entry, and the tests look up sums
            // by these codes, such as "PR" and "N1" to "N5". PR has BeginEventCode 0, which is the
            // EventCode of the entry events created in SetupEmployee.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 1, Code = "PR", Name = "Praca", ShortName = "",
                Color = -4207141, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 1,
                BeginEventCode = 0,
                PredefinedCode = "PR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            // PP has BeginEventCode 16, which is the EventCode of the exit events in
            // SetupEmployee, and ToWorkTime false. Together with PR above, it is one of the two
            // definitions whose event code occurs in this data set. The events carry only codes 0
            // and 16, so none of the later definitions has a matching event here.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2, Code = "PP", Name = "Poza pracą", ShortName = "",
                Color = -1286, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            // WS counts toward work time like PR but begins on event code 17, which no event in
            // this fixture carries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3, Code = "WS", Name = "Wyjście służbowe", ShortName = "",
                Color = -4565549, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            // SN, PO and US2 are the only definitions with IsBreak true. SN and US2 still count
            // toward work time, while PO does not.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4, Code = "SN", Name = "Śniadanie", ShortName = "",
                Color = -10496, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5, Code = "PO", Name = "Przerwa obiadowa", ShortName = "",
                Color = -2448096, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.AttendanceType
            });
            // Apart from PP, ZP is the only attendance-group entry with ToWorkTime false, so among
            // the attendance definitions it is the only one besides PP whose periods would not add
            // to work time.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6, Code = "ZP", Name = "Zwolnienie się pracownika", ShortName = "",
                Color = -38476, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP", ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7, Code = "DYZ", Name = "Dyżur", ShortName = "",
                Color = -6987, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8, Code = "WSZ", Name = "Wyjście służbowe z automatycznym zamknięciem", ShortName = "",
                Color = -2252579, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            // US1 to US5 use event codes 101 to 105 and all count toward work time. US2 is the
            // only one of them marked as a break, even though US5 also carries a break-like name.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9, Code = "US1", Name = "Użytkownika1", ShortName = "",
                Color = -11861886, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10, Code = "US2", Name = "Przerwa na karmienie", ShortName = "",
                Color = -989556, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = true,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11, Code = "US3", Name = "Użytkownika3", ShortName = "",
                Color = -3851, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12, Code = "US4", Name = "Użytkownika4", ShortName = "",
                Color = -1015680, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13, Code = "US5", Name = "Przerwa ", ShortName = "",
                Color = -329006, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            // PNP and P15 hold ids 31 and 32 and event codes 36 and 37. They are listed before the
            // paid bonuses, which hold the lower ids 26 to 30.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31, Code = "PNP", Name = "Przerwa na papierosa", ShortName = "",
                Color = -5658199, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32, Code = "P15", Name = "Przerwa do 15 min", ShortName = "",
                Color = -4684277, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AttendanceType
            });

            //Dodatki płatne
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 26, Code = "N1", Name = "Nadgodziny 50%", ShortName = "",
                Color = -657931, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 6,
                BeginEventCode = 20,
                PredefinedCode = "N1", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.PaidBonus
            });
            // The five paid-bonus definitions N1 to N5 use AdditionalsType.PaidBonus with
            // BeginEventId 6 to 10 and event codes 20 to 24. The N1 to N5 tests each read one of
            // these codes and expect zero for this day.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27, Code = "N2", Name = "Nadgodziny 100%", ShortName = "",
                Color = -1842205, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.PaidBonus
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28, Code = "N3", Name = "Nadgodziny 3", ShortName = "",
                Color = -3618616, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.PaidBonus
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29, Code = "N4", Name = "Nadgodziny 4", ShortName = "",
                Color = -9605779, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.PaidBonus
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30, Code = "N5", Name = "Nadgodziny 5", ShortName = "",
                Color = -5526613, PeriodType = TaAttendancePeriodType.Attendance, BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.PaidBonus
            });

            //Nieobecności
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 14, Code = "NN", Name = "Nieobecność nieusprawiedliwiona", ShortName = "",
                Color = -16777216,
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NN",
                ToWorkTime = false, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            // From NN above through CH at the end, the absence definitions use PeriodType.Absence
            // and -1 for both BeginEventId and BeginEventCode, so no clock event code matches
            // them. Of these thirteen, NN and UB are the only ones with ToWorkTime false.
            // _absences is left empty, so WorkPeriod has no absence records to use with them.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 15, Code = "NU", Name = "Nieobecność usprawiedliwiona", ShortName = "",
                Color = -1468806,
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "NU",
                ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 16, Code = "DE", Name = "Delegacja", ShortName = "",
                Color = -12042869,
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "DE",
                ToWorkTime = true, Holiday = false, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            // Holiday is true for ONC and for the leave types UW, UWZ, UM, UT, UWY, UB and UO, and
            // false for every other definition in the list, including all attendance and
            // paid-bonus entries.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 17, Code = "ONC", Name = "Opieka nad członkiem rodziny", ShortName = "",
                Color = -3308225,
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "ONC",
                ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 18, Code = "KR", Name = "Krwiodastwo", ShortName = "",
                Color = -16777216, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "KR", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 19, Code = "UW", Name = "Urlop wypoczynkowy", ShortName = "",
                Color = -12799119, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "UW", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 20, Code = "UWZ", Name = "Urlop na żądanie", ShortName = "",
                Color = -8355840,
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UWZ",
                ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 21, Code = "UM", Name = "Urlop macierzyński", ShortName = "",
                Color = -14634326, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "UM", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 22, Code = "UT", Name = "Urlop tacierzyński", ShortName = "",
                Color = -10510688, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "UT", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 23, Code = "UWY", Name = "Urlop wychowawczy", ShortName = "",
                Color = -13676721, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "UWY", ToWorkTime = true, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 24, Code = "UB", Name = "Urlop bezpłatny", ShortName = "",
                Color = -16713062, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "UB", ToWorkTime = false, Holiday = true, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 25, Code = "UO", Name = "Urlop okolicznościowy", ShortName = "",
                Color = -6632142,
                PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1, BeginEventCode = -1, PredefinedCode = "UO",
                ToWorkTime = true, Holiday = true, ToLeaveAllowance = false, IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 33, Code = "CH", Name = "Zwolnienie chorobowe", ShortName = "",
                Color = -5103070, PeriodType = TaAttendancePeriodType.Absence, BeginEventId = -1,
                BeginEventCode = -1, PredefinedCode = "CH", ToWorkTime = true, Holiday = false, ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.AbsenceType
            });
        }

        /// <summary>
        /// Ustawienie danych pracownika od którego zaczynamy normowanie
        /// </summary>
        private void SetupEmployee()
        {
            // Start and end are the same day, so the fixture covers one record day. SetupTest
            // later widens the range copied into WorkPeriod.
            _fromDateTime = new DateTime(2015, 01, 02);
            _toDateTime = new DateTime(2015, 01, 02);

            // EmploymentDate and DismissDate are left at DateTime.MinValue. The calendar starts
            // with an empty day list, which receives the single day definition built next.
            _employee = new TaEmployee
            {
                EmployeeId = 10, EmployeeTaid = "001", LastName = "Nowak", FirstName = "Adam",
                Calendar = new TaCalendar
                {
                    CalendarId = 0,
                    CalendarName = "Kalendarz_001",
                    CalendarYear = 2015,
                    CalendarDays = new List<TaCalendarWorkDayDef>()
                },
                Groupid = 7, EmploymentDate = DateTime.MinValue, DismissDate = DateTime.MinValue
            };

            // The only calendar day: a NonNormative day whose record window runs 24 hours, from
            // 05:00 to 05:00 the next day, with an 8-hour WorkHoursNorm. StartWork to EndWork also
            // spans 24 hours from midnight. NightTimeEnd at 06:00 is earlier than NightTimeBegin
            // at 22:00 on the same date, so the night window crosses midnight.
            var calendarWorkDayDef = new TaCalendarWorkDayDef
            {
                WorkDayDate = new DateTime(2015, 01, 02),
                DayDefinitionId = 3295, Code = "NI2",
                Name = "Nienormowany 2",
                ColorCode = -16727872,
                WorkDayType = 0, WorkingTimeType = TaWorkingTimeType.NonNormative,
                DayDefBegin = new DateTime(2015, 01, 02, 05, 00, 00),
                DayDefEnd = new DateTime(2015, 01, 03, 05, 00, 00),
                StartWork = new DateTime(2000, 01, 01, 00, 00, 00),
                EndWork = new DateTime(2000, 01, 02, 00, 00, 00),
                TimeForExit = 10, LaterExitTime = DateTime.MinValue,
                EarlierEntryTime = DateTime.MinValue,
                OvertimeCalcType = 0, WorkHoursNorm = new TimeSpan(8, 0, 0),
                NightTimeBegin = new DateTime(2000, 01, 01, 22, 00, 00),
                NightTimeEnd = new DateTime(2000, 01, 01, 06, 00, 00), NumberOfShifts = 0,
                BegFirstShiftDate = new DateTime(2015, 01, 02),
                BegEndWorkHour = new DateTime(2000, 01, 01, 05, 00, 00), BeginWorkPrecisionEnabled = false,
                EndWorkPrecisionEnabled = false, BeginWorkPrecision = 30, EndWorkPrecision = 30,
                BeginWorkMargin = 5, EndWorkMargin = 5, DelayAfterTime = DateTime.MinValue,
                EarlierExitBeforeTime = DateTime.MinValue, SundayAndHolidayStartTime = new TimeSpan(6, 0, 0),
                Breaks = new List<TaAttendanceInterval>(), Overtimes = new List<TaAttendanceInterval>(),
                Shifts = new List<TaManualShift>(), ListNormativeMinConstraints = new List<TaConstraint>(),
                ListNormativeMaxConstraints = new List<TaConstraint>()
            };
            // The day is added before the types and events are built. setupAttendanceTypes creates
            // a new list on every call, so repeated setups do not accumulate definitions.
            _employee.Calendar.CalendarDays.Add(calendarWorkDayDef);
            //Definicja kolekcji typów okresów ewidencji - zdefiniowanysze i dodatki
            setupAttendanceTypes();

            // Of the five events, only the entry at 06:54:30 (EventCode 0) and event 688 at
            // 16:12:00 (EventCode 16) have IsDeleted false. The list is not in time order, because
            // event 688 comes after the 19:00:40 exit.
            _events = new List<TaEvent>();
            _events.Add(new TaEvent
            {
                EventID = 11,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false,
                    AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 01, 02, 06, 54, 30),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            // The deleted events alternate exit at 12:00:40, entry at 14:54:30 and exit at
            // 19:00:40. All three lie within the span between the two live events.
            _events.Add(new TaEvent
            {
                EventID = 15,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false,
                    AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 01, 02, 12, 00, 40),
                IsDeleted = true,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            _events.Add(new TaEvent
            {
                EventID = 26,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false,
                    AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 01, 02, 14, 54, 30),
                IsDeleted = true,
                TaType = new TaEventType { EventTypeId = 1, EventCode = 0, EventName = "Wejście" }
            });
            _events.Add(new TaEvent
            {
                EventID = 32,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "2", Address = 2, Name = "Wyjście Biuro", IsActive = false,
                    AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 01, 02, 19, 00, 40),
                IsDeleted = true,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Event 688 uses the control point named for entries at address 1, but its event type
            // is the exit type with EventCode 16, the same as the other exits. Paired with the
            // 06:54:30 entry, it gives 16:12:00 − 06:54:30 = 9:17:30, thirty seconds below the
            // 9:18:00 that the work-time tests expect.
            _events.Add(new TaEvent
            {
                EventID = 688,
                AnEmployee = _employee,
                EventController = new TaControlPoint
                {
                    ControlPointId = 0, ControlPointTaid = "1", Address = 1, Name = "Wejście Biuro", IsActive = false,
                    AttypeId = 0, IpAddress = "", IpPort = 0
                },
                EventDate = new DateTime(2015, 01, 02, 16, 12, 00),
                IsDeleted = false,
                TaType = new TaEventType { EventTypeId = 2, EventCode = 16, EventName = "Wyjście" }
            });
            // Absences and holidays are empty lists rather than null, so WorkPeriod gets empty
            // collections for both.
            _absences = new List<TaAbsence>();
            _holidays = new List<TaHoliday>();
        }

        #endregion

        #region Functions

        #endregion

        #region Tests

        /// <summary>
        /// Czas przepracowany w dobie ewidencji obliczany poprzez sumę przepracowanych
        /// przedziałów definiowanch jako typ aktywności - condition = calc
        /// </summary>
#region Typ aktywności
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeOK()
        {
            // Each test rebuilds the data in this order and calculates before it reads from
            // WorkHistory(). The expected 9:18:00 is 30 seconds above the 9:17:30 span between the
            // two events with IsDeleted false.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 18, 00), workTime);
        }

        /// <summary>
        /// Czas sumaryczny przepracowany w dobie ewidencji obliczany poprzez sumę przepracowanych
        /// przedziałów działania firmy. Z uwzględnieniem wszystkich zdefiniowanych w TA powinien być równy casowi
        /// przepracowanynu + dodatki płatne. Wykorzystamy do testów czasy pomocnicze.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsTotalTimeOK()
        {
            // Expected to equal the work time above. With N1 to N5 all asserted as zero below,
            // worked time plus paid bonuses comes to the same 9:18:00.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var totalTime = CalculationEngine.WorkHistory().GetTimePeriod();
            Assert.AreEqual(new TimeSpan(9, 18, 00), totalTime);
        }

        /// <summary>
        /// Czas pracy uzyskiwany po zdefiniowaniu rodzaju okresowego pod postacji przdziału pomocniczego - condition = attendance
        /// Poistać należy zawsze w ten sposób jak i na podstawie czasu przepracowanego
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
        {
            // Sums only the periods coded PR, the definition whose BeginEventCode 0 matches the
            // entry event. The expected figure is the full 9:18:00, so the whole worked span is
            // expected under PR alone.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var workTimeAttendance = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
            Assert.AreEqual(new TimeSpan(9, 18, 00), workTimeAttendance);
        }
#endregion

        /// <summary>
        /// Czas przepracowany w dobie nocy.
        /// </summary>
        #region Czas nocny, nadgodziny, godziny niedziele i swiąteczne, opóźnienia, wcześniejsze wyjścia 
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsNightTimeOK()
        {
            // The live span from 06:54:30 to 16:12:00 lies between the night window's 06:00 end
            // and its 22:00 start, so zero night time is expected.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var nightTime = CalculationEngine.WorkHistory().GetNightTime();
            Assert.AreEqual(new TimeSpan(0, 0, 00), nightTime);
        }

        /// <summary>
        /// Czas Overtime sumarycznie za wszystkie rodzaje z puli rodzaji ewidencji, które zdefiniowane zostały
        /// jako typ nadgodzin w ewidnecji. Jeżeli nie zdefiniowano overtime, to wyświetlą się wszystkie dodatki płatne.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeOK()
        {
            // Zero overtime is expected even though the 9:18:00 worked exceeds the 8-hour
            // WorkHoursNorm of this NonNormative day.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overTime = CalculationEngine.WorkHistory().GetOvertimesSum();
            Assert.AreEqual(new TimeSpan(0, 0, 00), overTime);
        }

        /// <summary>
        /// Przeliczenia dodatków płatnych dot. prostych stawek 50, 100%  oraz stawki 26, które muszą wykresowywane
        /// z oohelper dor d.ba. Jezeli zaznaczony nadgodziny w definicji - liczenie tego sie samo liczy + dodatki
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN1OK()
        {
            // Reads the N1 paid-bonus sum by its code. Like N2 to N5 below, it is expected to be
            // zero for this day.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overTimeN1 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
            Assert.AreEqual(new TimeSpan(0, 0, 00), overTimeN1);
        }

        /// <summary>
        /// Same pattern as N1, reading the N2 code, whose BeginEventCode is 21. No event in this
        /// data set carries that code.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN2OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overTimeN2 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
            Assert.AreEqual(new TimeSpan(0, 0, 00), overTimeN2);
        }

        /// <summary>
        /// Reads code N3 (BeginEventCode 22) and expects zero, like the other paid bonuses.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN3OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overTimeN3 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
            Assert.AreEqual(new TimeSpan(0, 0, 00), overTimeN3);
        }

        /// <summary>
        /// Reads code N4 (BeginEventCode 23) and expects zero.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN4OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overTimeN4 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
            Assert.AreEqual(new TimeSpan(0, 0, 00), overTimeN4);
        }

        /// <summary>
        /// Reads code N5 (BeginEventCode 24), the last of the paid bonuses, and expects zero.
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsOvertimeN5OK()
        {
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var overTimeN5 = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
            Assert.AreEqual(new TimeSpan(0, 0, 00), overTimeN5);
        }


        /// <summary>
        /// Czas Overtime w niedzielę i święta
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsSunAndholidayOK()
        {
            // _holidays is empty and the record day is not a Sunday, so zero Sunday and holiday
            // time is expected.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var SunAndHoliday = CalculationEngine.WorkHistory().GetSunAndHolidays();
            Assert.AreEqual(new TimeSpan(0, 0, 00), SunAndHoliday);
        }

        /// <summary>
        /// Czasy opóźnień z definicji oparte na czasie wejścia do pracy jak i przerw opóźnień
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsDelaysOK()
        {
            // The only live entry is at 06:54:30, and DelayAfterTime is left at DateTime.MinValue.
            // The test expects zero delay.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var Delays = CalculationEngine.WorkHistory().GetDelays();
            Assert.AreEqual(new TimeSpan(0, 0, 00), Delays);
        }

        /// <summary>
        /// Czasy wcześniejszych wyjść oparte na definicji z  EarlierExitbefore oraz wcześniejszymi przerwami
        /// </summary>
        [Test]
        public void MuhannadArab2015_01_02_2015_01_02IsEarlierExitsOK()
        {
            // The only live exit is at 16:12:00, and EarlierExitBeforeTime is left at
            // DateTime.MinValue. The test expects zero early-exit time.
            SetupEmployee();
            SetupTest();
            CalculationEngine.CalculateWorkResults(WorkPeriod);
            var earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
            Assert.AreEqual(new TimeSpan(0, 0, 00), earlierExits);
        }
        #endregion 
        #endregion
    }
}
