/*
 * Feeds one employee's single working day into the time-and-attendance calculation engine, then
 * checks each total that the engine derives from it. SetupEmployee fills the private fields with
 * several things: an employee whose calendar holds one 07:00–15:00 day on 2 January 2015, a table
 * of 33 attendance types, an entry event at 06:51:30, an exit event at 15:20:40, and empty absence
 * and holiday lists. SetupTest then packs those fields into WorkPeriod, padded by one day on each
 * side. Every test runs these two steps in that order, passes WorkPeriod to
 * CalculationEngine.CalculateWorkResults and reads one figure back from
 * CalculationEngine.WorkHistory(). The expected figures are 8:29 of work and zero for night time,
 * overtime, Sunday and holiday time, delays and earlier exits.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dratara.Infrastructure.TimeAndAttendance;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory.Tests
{
        /// <summary>
        /// The fixture has no [SetUp] method. Each test rebuilds the fields and WorkPeriod itself
        /// by calling SetupEmployee and then SetupTest, so the contents of these fields do not
        /// carry over from one test to the next.
        /// </summary>
        [TestFixture]
        public class T004_Staly : TestBase
        {
            /// <summary>
            /// SetupEmployee builds this employee and also sets it as AnEmployee on both events, so
            /// the events and the work period point at the same employee object.
            /// </summary>
            private TaEmployee _employee;
            /// <summary>
            /// SetupEmployee sets this to 2015-01-02 00:00. SetupTest moves it back one day when it
            /// builds the period window.
            /// </summary>
            private DateTime _fromDateTime;
            /// <summary>
            /// Set to the same midnight as _fromDateTime, so the unpadded range starts and ends on
            /// 2 January. SetupTest adds one day to it.
            /// </summary>
            private DateTime _toDateTime;
            /// <summary>
            /// Left empty by SetupEmployee, so the period contains no public holiday.
            /// </summary>
            private List<TaHoliday> _holidays;
            /// <summary>
            /// Holds the entry and exit events for the one working day. Their EventCode values, 0
            /// and 16, equal the BeginEventCode of the PR and PP attendance types.
            /// </summary>
            private List<TaEvent> _events;
            /// <summary>
            /// Left empty by SetupEmployee; the day has no recorded absence.
            /// </summary>
            private List<TaAbsence> _absences;
            /// <summary>
            /// The attendance type table built by setupAttendanceTypes. The assertions look up sums
            /// by the Code values "PR" and "N1" to "N5", which must exist in this list.
            /// </summary>
            private List<TaAttendancePeriod> _attendancetypes;
            /// <summary>
            /// This is the input handed to CalculationEngine.CalculateWorkResults. It is null until
            /// SetupTest first runs, and each SetupTest call replaces it with a new instance.
            /// </summary>
            public TaWorkPeriod WorkPeriod { get; set; }

            /// <summary>
            /// Builds WorkPeriod from whatever the fields hold at the moment of the call.
            /// SetupEmployee must run first: until then the reference fields are null and the dates
            /// are DateTime.MinValue, and subtracting a day from MinValue would throw.
            /// </summary>
            private void SetupTest()
            {
                // Any WorkPeriod left from an earlier call is dropped before the new one is
                // assigned below.
                if (WorkPeriod != null)
                {
                    WorkPeriod = null;
                }

                // The window runs from 2015-01-01 00:00 (_fromDateTime minus one day) to
                // 2015-01-03 00:00 (_toDateTime plus one day). Both events, at 06:51:30 and
                // 15:20:40 on 2 January, lie inside it. The employee and the four lists are
                // assigned from the fields as they are at this point.
                WorkPeriod = new TaWorkPeriod
                                 {
                                     Employee = _employee,
                                     FromDateTime = _fromDateTime.AddDays(-1),
                                     ToDateTime = _toDateTime.AddDays(1),
                                     Holidays =  _holidays,
                                     EventsList = _events,
                                     Absences = _absences,
                                     AttendanceTypes = _attendancetypes
                                 };
            }

            /// <summary>
            /// Runs the same two setup steps that each test calls directly, in the required order.
            /// SetupEmployee comes first because SetupTest reads the fields it fills.
            /// </summary>
            public void InitializaData()
            {
                // Fills the employee, the calendar day, the attendance types, the events and the
                // empty absence and holiday lists.
                SetupEmployee();
                // Must come after SetupEmployee; otherwise the period would be built from null
                // lists and default dates.
                SetupTest();
            }

            

            /// <summary>
            /// Fills _attendancetypes with 33 entries, using each AttendanceTypeId from 1 to 33
            /// once. They are added out of Id order: 1–13, then 31–32, then 26–30, then 14–25, then
            /// 33. Normal types each carry a distinct BeginEventCode, and AttendanceType divides
            /// them into NoAbsenceType for presence and breaks and Overtime for N1–N5. Absence
            /// types are marked NoAbsenceAuthorization and use -1 for both event fields.
            /// SetupEmployee calls this before it builds the events.
            /// </summary>
            private void setupAttendanceTypes()
            {
                // A new list is created on every call, so running the setup again replaces the
                // table instead of appending a second copy of the 33 entries.
                _attendancetypes = new List<TaAttendancePeriod>();


                 // PR: its BeginEventCode 0 equals the EventCode of the 06:51:30 entry event, and
                 // the attendance assertion sums time under this Code. ToWorkTime is true and
                 // IsBreak is false.
                 _attendancetypes.Add(new TaAttendancePeriod
                                          {
                                              AttendanceTypeId = 1,
                                              Code = "PR",
                                              Name = "Praca",
                                              ShortName = "",
                                              Color = -4207141,
                                              PeriodType = TaAttendancePeriodType.Normal,
                                              BeginEventId = 1,
                                              BeginEventCode = 0,
                                              PredefinedCode = "PR",
                                              ToWorkTime = true,
                                              Holiday = false,
                                              ToLeaveAllowance = false,
                                              IsBreak = false,
                                              AttendanceType = AdditionalsType.NoAbsenceType
                                          });

            // PP: its BeginEventCode 16 equals the EventCode of the 15:20:40 exit event.
            // ToWorkTime is false, unlike PR.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 2,
                Code = "PP",
                Name = "Poza pracą",
                ShortName = "",
                Color = -1286,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 2,
                BeginEventCode = 16,
                PredefinedCode = "PP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // WS: ToWorkTime is true with BeginEventCode 17. No event in this fixture carries code
            // 17.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 3,
                Code = "WS",
                Name = "Wyjście służbowe",
                ShortName = "",
                Color = -4565549,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 3,
                BeginEventCode = 17,
                PredefinedCode = "WS",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // SN is one of three normal types with IsBreak true (SN, PO, US2), and it keeps
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 4,
                Code = "SN",
                Name = "Śniadanie",
                ShortName = "",
                Color = -10496,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 4,
                BeginEventCode = 18,
                PredefinedCode = "SN",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // PO: IsBreak is true like SN, but ToWorkTime is false, so the two break types differ
            // only in that flag and their codes.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 5,
                Code = "PO",
                Name = "Przerwa obiadowa",
                ShortName = "",
                Color = -2448096,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 5,
                BeginEventCode = 19,
                PredefinedCode = "PO",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // ZP: not a break, yet ToWorkTime is false. Its BeginEventId 11 and BeginEventCode 25
            // break the pattern of ids tracking type ids seen in entries 1 to 5.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 6,
                Code = "ZP",
                Name = "Zwolnienie się pracownika",
                ShortName = "",
                Color = -38476,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 11,
                BeginEventCode = 25,
                PredefinedCode = "ZP",
                ToWorkTime = false,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // DYZ: ToWorkTime is true, BeginEventId 12, BeginEventCode 26.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 7,
                Code = "DYZ",
                Name = "Dyżur",
                ShortName = "",
                Color = -6987,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 12,
                BeginEventCode = 26,
                PredefinedCode = "DYZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // WSZ: BeginEventCode 150 lies outside the 0–37 and 101–105 ranges used by the other
            // normal types.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 8,
                Code = "WSZ",
                Name = "Wyjście służbowe z automatycznym zamknięciem",
                ShortName = "",
                Color = -2252579,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 18,
                BeginEventCode = 150,
                PredefinedCode = "WSZ",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // US1 to US5 (AttendanceTypeId 9–13) take BeginEventId 13–17 and BeginEventCode
            // 101–105 in step. All five have ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 9,
                Code = "US1",
                Name = "Użytkownika1",
                ShortName = "",
                Color = -11861886,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 13,
                BeginEventCode = 101,
                PredefinedCode = "US1",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // US2 is the only one of US1 to US5 with IsBreak true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 10,
                Code = "US2",
                Name = "Przerwa na karmienie",
                ShortName = "",
                Color = -989556,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 14,
                BeginEventCode = 102,
                PredefinedCode = "US2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = true,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // US3: ToWorkTime true, IsBreak false, BeginEventCode 103.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 11,
                Code = "US3",
                Name = "Użytkownika3",
                ShortName = "",
                Color = -3851,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 15,
                BeginEventCode = 103,
                PredefinedCode = "US3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // US4: ToWorkTime true, IsBreak false, BeginEventCode 104.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 12,
                Code = "US4",
                Name = "Użytkownika4",
                ShortName = "",
                Color = -1015680,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 16,
                BeginEventCode = 104,
                PredefinedCode = "US4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // US5: IsBreak is false and ToWorkTime is true, with BeginEventCode 105.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 13,
                
                Code = "US5",
                Name = "Przerwa ",
                ShortName = "",
                Color = -329006,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 17,
                BeginEventCode = 105,
                PredefinedCode = "US5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );


            // PNP (Id 31) and P15 (Id 32) are added before the overtime types with Ids 26–30, so
            // position in the list does not follow AttendanceTypeId. PNP has IsBreak false and
            // ToWorkTime true.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 31,
                Code = "PNP",
                Name = "Przerwa na papierosa",
                ShortName = "",
                Color = -5658199,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 22,
                BeginEventCode = 36,
                PredefinedCode = "PNP",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

            // P15: BeginEventCode 37, ToWorkTime true, IsBreak false.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 32,
                Code = "P15",
                Name = "Przerwa do 15 min",
                ShortName = "",
                Color = -4684277,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 23,
                BeginEventCode = 37,
                PredefinedCode = "P15",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.NoAbsenceType
            }
            );

              // N1 is the first of five Overtime entries: AttendanceTypeId 26–30, BeginEventId
              // 6–10 and BeginEventCode 20–24. The N1 to N5 tests each sum one of these Codes and
              // expect zero.
              _attendancetypes.Add(new TaAttendancePeriod
                                            {
                                               AttendanceTypeId = 26,
                                               Code = "N1",
                                               Name = "Nadgodziny 50%",
                                               ShortName = "",
                                               Color = -657931,
                                               PeriodType = TaAttendancePeriodType.Normal,
                                               BeginEventId = 6,
                                               BeginEventCode = 20,
                                               PredefinedCode = "N1",
                                               ToWorkTime = true,
                                               Holiday = false,
                                               ToLeaveAllowance = false,
                                               IsBreak = false,
                                               AttendanceType = AdditionalsType.Overtime
                                            }
                                         );

            // N2: Overtime entry with BeginEventCode 21. Its own test expects a zero sum.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 27,
                Code = "N2",
                Name = "Nadgodziny 100%",
                ShortName = "",
                Color = -1842205,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 7,
                BeginEventCode = 21,
                PredefinedCode = "N2",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            }
            );

            // N3: Overtime entry with BeginEventCode 22.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 28,
                Code = "N3",
                Name = "Nadgodziny 3",
                ShortName = "",
                Color = -3618616,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 8,
                BeginEventCode = 22,
                PredefinedCode = "N3",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            }
            );

            // N4: Overtime entry with BeginEventCode 23.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 29,
                Code = "N4",
                Name = "Nadgodziny 4",
                ShortName = "",
                Color = -9605779,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 9,
                BeginEventCode = 23,
                PredefinedCode = "N4",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            }
            );

            // N5: the last Overtime entry, with BeginEventCode 24.
            _attendancetypes.Add(new TaAttendancePeriod
            {
                AttendanceTypeId = 30,
                Code = "N5",
                Name = "Nadgodziny 5",
                ShortName = "",
                Color = -5526613,
                PeriodType = TaAttendancePeriodType.Normal,
                BeginEventId = 10,
                BeginEventCode = 24,
                PredefinedCode = "N5",
                ToWorkTime = true,
                Holiday = false,
                ToLeaveAllowance = false,
                IsBreak = false,
                AttendanceType = AdditionalsType.Overtime
            }
            );

              // NN is the first Absence entry. Each Absence entry (Ids 14–25 and 33) sets both
              // BeginEventId and BeginEventCode to -1, a code that neither event in this fixture
              // carries. NN has ToWorkTime false.
              _attendancetypes.Add(new TaAttendancePeriod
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
                                                AttendanceType = AdditionalsType.NoAbsenceAuthorization
                                            }
                                      );

            // NU: same Absence settings as NN except that ToWorkTime is true.
            _attendancetypes.Add(new TaAttendancePeriod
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
                                     AttendanceType = AdditionalsType.NoAbsenceAuthorization
                                 }
                           );

            // DE: an Absence entry with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // ONC is the first entry with Holiday true. The Holiday flag is set on ONC and on the
            // leave types UW, UWZ, UM, UT, UWY, UB and UO.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );


            // KR: an Absence entry with ToWorkTime true and Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UW: an Absence entry with both ToWorkTime and Holiday true.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UWZ: same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UM: same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UT: same flags as UW.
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UWY: same flags as UW.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UB: Holiday true but ToWorkTime false. Among the Absence entries only UB and NN have
            // ToWorkTime false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // UO: Holiday and ToWorkTime both true.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );

            // CH (Id 33) is the last entry added. It is an Absence type with ToWorkTime true and
            // Holiday false.
            _attendancetypes.Add(new TaAttendancePeriod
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
                AttendanceType = AdditionalsType.NoAbsenceAuthorization
            }
            );
            
            }

            /// <summary>
            /// Builds all input data for one day in a set order: first the dates and employee, then
            /// the calendar day, then the attendance types, then the events, and last the empty
            /// absence and holiday lists. Each call replaces every field, so SetupTest sees freshly
            /// built objects.
            /// </summary>
            private void SetupEmployee()
            {
                // Midnight at the start of 2 January 2015. SetupTest subtracts one day, giving the
                // window start of 1 January.
                _fromDateTime = new DateTime(2015,1, 2, 0, 0, 0);
                // Same instant as _fromDateTime. SetupTest adds one day, giving the window end of
                // 3 January 00:00.
                _toDateTime = new DateTime(2015,1,2, 0,0, 0);
                // CalendarDays starts as an empty list and receives its one day further down.
                // EmploymentDate and DismissDate are both DateTime.MinValue.
                _employee = new TaEmployee
                                {
                                    EmployeeId = 1,
                                    EmployeeTaid = "002",
                                    LastName = "Nowak",
                                    FirstName = "Adam",
                                    Calendar =  new TaCalendar
                                                {
                                                    CalendarId = 0,
                                                    CalendarName = "Kalendarz_001",
                                                    CalendarYear = 2015,
                                                    CalendarDays = new List<TaCalendarWorkDayDef>()
                                                    
                                                },

                                                Groupid = 2,
                                                EmploymentDate = DateTime.MinValue,
                                                DismissDate =  DateTime.MinValue
                                };

                // The day definition for 2 January 2015. DayDefBegin 05:00 and DayDefEnd 17:00
                // carry the real date, while StartWork, EndWork, LaterExitTime, EarlierEntryTime,
                // the night bounds and BegEndWorkHour use 2000-01-01, so only their time of day
                // lines up with the day. Trace: the entry at 06:51:30 is after EarlierEntryTime
                // 06:00 and before StartWork 07:00, and the exit at 15:20:40 is after EndWork
                // 15:00 and before LaterExitTime 16:00. WorkHoursNorm of 8 h equals 15:00 minus
                // 07:00.
                var caldayDef =  new TaCalendarWorkDayDef
                                     {
                                     WorkDayDate = new DateTime(2015, 1, 2, 0, 0, 0),
                                     DayDefinitionId = 2140,
                                     Code = "DR7",
                                     Name = "Dzień roboczy 7-15",
                                     ColorCode =-12490271 ,
                                     WorkDayType =  TaWorkDayType.NormalWorkDay ,
                                     WorkingTimeType =  TaWorkingTimeType.ExactWorkingTime,
                                     DayDefBegin =  new DateTime(2015,1,2,5,0,0),
                                     DayDefEnd =   new DateTime(2015,1,2,17,0,0),
                                     StartWork =    new DateTime(2000,1,1,7,0,0),
                                     EndWork =     new DateTime(2000,1,1,15,0,0),
                                     TimeForExit =     0,
                                     LaterExitTime =  new DateTime(2000,1,1,16,0,0),
                                     EarlierEntryTime =  new DateTime(2000,1,1,6,0,0),
                                     OvertimeCalcType =  0,
                                     WorkHoursNorm =  new TimeSpan(8,0,0),
                                     NightTimeBegin =  new DateTime(2000,1,1,22,0,0),
                                     NightTimeEnd =   new DateTime(2000,1,1,6,0,0),
                                     NumberOfShifts =  0,
                                     BegFirstShiftDate =   new DateTime(2015,1,2, 0, 0, 0),
                                     BegEndWorkHour =   new DateTime(2000,1,1,5,0,0),
                                     BeginWorkPrecisionEnabled =  false,
                                     EndWorkPrecisionEnabled =   false,
                                     BeginWorkPrecision =  30,
                                     EndWorkPrecision =  30,
                                     BeginWorkMargin =  5,
                                     EndWorkMargin =  3,
                                     DelayAfterTime =    DateTime.MinValue,
                                     EarlierExitBeforeTime =   DateTime.MinValue,
                                     SundayAndHolidayStartTime = new TimeSpan(5,0,0),
                                     Breaks = new List<TaAttendanceInterval>(),
                                     Overtimes = new List<TaAttendanceInterval>(),
                                     Shifts =  new List<TaManualShift>(),
                                     
                                     ListNormativeMinConstraints = new List<TaConstraint>(),
                                     ListNormativeMaxConstraints =  new List<TaConstraint>()
                                   };

                       // This is the only day in the calendar, so 1 and 3 January fall inside
                       // WorkPeriod but have no day definition.
                       _employee.Calendar.CalendarDays.Add(caldayDef);
                       
                        // Rebuilds _attendancetypes. It has to run before SetupTest copies the
                        // list reference into WorkPeriod.
                        setupAttendanceTypes();

                       // A fresh list, so the two events below are the only ones in the period.
                       _events = new List<TaEvent>();
                       // Entry event at 06:51:30 on 2 January. Its EventCode 0 matches PR's
                       // BeginEventCode, and it refers back to _employee.
                       _events.Add(  new TaEvent
                                     { EventID = 7,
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
                                      EventDate =  new DateTime(2015,1,2,6,51,30),
                                      IsDeleted = false,
                                      TaType =new TaEventType
                                                {
                                                    EventTypeId = 1,
                                                    EventCode = 0,
                                                    EventName = "Wejście"
                                                }
                                     }
                                  );

                       // Exit event at 15:20:40 with EventCode 16, matching PP. The span from the
                       // entry event is 15:20:40 minus 06:51:30, which is 8 h 29 min 10 s.
                       _events.Add(new TaEvent
                                   {
                                       EventID = 29,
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
                                       EventDate = new DateTime(2015, 1, 2, 15, 20, 40),
                                       IsDeleted = false,
                                       TaType = new TaEventType
                                                {
                                                    EventTypeId = 2,
                                                    EventCode = 16,
                                                    EventName = "Wyjście"
                                                }
                                   }
                                  );

                       // Empty, so the day has no absence entries to apply.
                       _absences = new List<TaAbsence>();

                       // Empty, so 2 January is not marked as a holiday.
                       _holidays = new List<TaHoliday>();
            }

            #region Nowak Adam
            /// <summary>
            /// Expects a calculated work time of 8:29:00. The raw span between the events is
            /// 8:29:10, so the assertion passes only if the engine's figure leaves out those 10
            /// seconds.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeOK()
            {
                // Rebuilds the fields first, then WorkPeriod from them; swapping these two calls
                // would hand the engine a period built from stale or null data.
                SetupEmployee();
                SetupTest();
                // The calculation must run before WorkHistory() is queried; the assertion reads
                // its result.
                CalculationEngine.CalculateWorkResults(WorkPeriod);
                var calculatedTime = CalculationEngine.WorkHistory().GetCalcTimePeriod();
                Assert.AreEqual(new TimeSpan(8, 29, 0), calculatedTime);
            }

            /// <summary>
            /// Expects GetTimePeriod to return the same 8:29:00 as GetCalcTimePeriod for this day.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsTotalTimeOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);
                var calculatedTime = CalculationEngine.WorkHistory().GetTimePeriod();
                Assert.AreEqual(new TimeSpan(8,29,0), calculatedTime);
            }

            /// <summary>
            /// Expects the whole 8:29:00 to fall under Code "PR", the type whose BeginEventCode 0
            /// matches the entry event.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsWorkTimeAttendanceOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);
                var calculatedTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("PR");
                Assert.AreEqual(new TimeSpan(8, 29, 0), calculatedTime);
            }

            /// <summary>
            /// Expects zero night time. Both events lie between NightTimeEnd 06:00 and
            /// NightTimeBegin 22:00.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsNightTimeOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var nightTime = CalculationEngine.WorkHistory().GetNightTime();
                Assert.AreEqual(new TimeSpan(0,0,0), nightTime);
            }

            /// <summary>
            /// Expects zero overtime in total, even though 8:29 exceeds WorkHoursNorm 8:00 by 29
            /// minutes.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetOvertimesSum();
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// Expects nothing summed under N1, which matches the zero overtime total.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN1OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N1");
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// Expects nothing summed under N2.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN2OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N2");
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// Expects nothing summed under N3.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN3OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N3");
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// Expects nothing summed under N4.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN4OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N4");
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// Expects nothing summed under N5.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsOvertimeN5OK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetAttendanceSumCalcTimePeriod("N5");
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// 2 January 2015 was a Friday and _holidays is empty, so the Sunday and holiday total
            /// is expected to be zero.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsSunAndholidayOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);

                var overTime = CalculationEngine.WorkHistory().GetSunAndHolidays();
                Assert.AreEqual(new TimeSpan(0, 0, 0), overTime);
            }

            /// <summary>
            /// The entry at 06:51:30 comes before StartWork 07:00, so zero delay is expected.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsDelaysOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);
                var delays = CalculationEngine.WorkHistory().GetDelays();
                Assert.AreEqual(new TimeSpan(0, 0, 0), delays);
            }

            /// <summary>
            /// The exit at 15:20:40 comes after EndWork 15:00, so zero earlier-exit time is
            /// expected.
            /// </summary>
            [Test]
            public void HerbertGerstner2015_01_02_2015_01_02IsEarlierExitsOK()
            {
                SetupEmployee();
                SetupTest();
                CalculationEngine.CalculateWorkResults(WorkPeriod);
                var earlierExits = CalculationEngine.WorkHistory().GetEarlierExits();
                Assert.AreEqual(new TimeSpan(0, 0, 0), earlierExits);
            }
            #endregion
        }
}
