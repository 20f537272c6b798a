/*
 * Reads day definitions from an Access source database and builds a CalendarDayTypeData for each
 * one, with four child lists taken from DayDefinitionPeriods rows of Type 0 to 3.
 * GetCalendarDayTypes walks DayDefinitions with one reader and, for each row, calls the four
 * private period readers, which call GetAttendanceName and GetAttendanceCode for each period row
 * that has an attendance type. All these queries share the inherited DbConnection while the outer
 * reader is still open. Null times become DateTime.MinValue and most null numbers become 0 or
 * false, and four flags are derived from whether a time was present. A parse failure anywhere
 * aborts the whole import, and the finally block in GetCalendarDayTypes still calls
 * TryCloseConnection.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class CalendarDayTypeImporter :  ABCAccessDbImporter, ICalendarDayTypeImporter
    {
        /// <summary>
        /// Must be set before GetCalendarDayTypes is called; every nested query in this class reads
        /// this property again rather than using a connection of its own.
        /// </summary>
        public override System.Data.OleDb.OleDbConnection DbConnection { get; set; }

        /// <summary>
        /// Loads each day definition with its breaks, overtimes, shifts and hours-at-work limits.
        /// Every child lookup runs a nested query on the same connection while the outer reader is
        /// still open.
        /// </summary>
        public IList<CalendarDayTypeData> GetCalendarDayTypes()
        {
            // Each day is added only after its children are loaded, so the list holds only
            // complete days.
            List<CalendarDayTypeData> daytypeList = new List<CalendarDayTypeData>();
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT DayDefinitionId, Name, Custom1, Custom2, DayType, " +
               "Code, Color, DayType, WorkingTimeType, BeginWorkTime, FinalBeginWorkTime, EarlierEntryTime, EndWorkTime, EarlyEndWorkTime, " +
                " LaterExitTime, NightTimeBegin, NightTimeEnd, OvertimeCalcType, " +
                "Predefined, UnlimitedWorkTimeDayNorm, BeginWorkPrecisionEnabled, BeginWorkPrecision, " +
                "EndWorkPrecisionEnabled, EndWorkPrecision, BeginWorkMargin, EndWorkMargin, BeginEndUnlimitedDay, " +
                "LatestEventStillInDef, EarliestEventStillInDef, TimeForExit, EndUnlimitedDayOffset, SunAndHolidayCountBegin," +
                "NightZeroOption "+
                "FROM DayDefinitions"))
            {
                try
                {
                    idOleDbCommand.Connection = this.DbConnection;
                    // Called inside the try, so the finally close runs even if opening or a later
                    // read fails.
                    this.TryOpenConnection();
                    using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                    {
                        while (idOleDbDataReader != null && idOleDbDataReader.Read())
                        {
                            // The source ID is used only to query the child rows; it is not stored
                            // on the result, whose children are tagged with the day name instead.
                            int daytypeId = int.Parse(idOleDbDataReader["DayDefinitionId"].ToString());
                            // Name and Code are cast directly, so a null value throws an
                            // InvalidCastException.
                            string daytypeName = (string)idOleDbDataReader["Name"];
                            // Custom1 and Custom2 are cast rather than converted, so a non-null
                            // value must already be a string; DBNull gives an empty string.
                            string daytypeComment1 = (((idOleDbDataReader["Custom1"]) is DBNull)
                                        ? string.Empty : (string)idOleDbDataReader["Custom1"]);
                            string daytypeComment2 = ((idOleDbDataReader["Custom2"] is DBNull) ?
                                        string.Empty : (string)idOleDbDataReader["Custom2"]);
                            // DayType and WorkingTimeType have no DBNull check, so a null in
                            // either column throws and aborts the import.
                            short daydayType = short.Parse(idOleDbDataReader["DayType"].ToString());
                            short daydaywortimeType = short.Parse(idOleDbDataReader["WorkingTimeType"].ToString());
                            string daytypeCode = (string)idOleDbDataReader["Code"];
                            // The stored short color is passed to
                            // ColorCodesConverter.ConvertToARGB, and the int it returns becomes
                            // Color.
                            int daydayTypeColorCode = ColorCodesConverter.ConvertToARGB(
                                short.Parse(idOleDbDataReader["Color"].ToString()));
                            // A null time becomes DateTime.MinValue, which later means "not set",
                            // as in the Mark/Include flags below.
                            DateTime daydayTypeBeginWorkTime = (idOleDbDataReader["BeginWorkTime"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["BeginWorkTime"].ToString());
                            // FinalBeginWorkTime also sets MarkAsLateArrival below: present means
                            // true, null means false.
                            DateTime daydayTypeBeginWorkTimeFin = (idOleDbDataReader["FinalBeginWorkTime"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["FinalBeginWorkTime"].ToString());
                            // EarlierEntryTime also sets IncludeEarlyStay below through the same
                            // present-or-MinValue test.
                            DateTime daydayEarlierEntryTime = (idOleDbDataReader["EarlierEntryTime"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["EarlierEntryTime"].ToString());
                            DateTime daydayTypeEndWorkTime = (idOleDbDataReader["EndWorkTime"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["EndWorkTime"].ToString());
                            // The EarlyEndWorkTime column goes into the variable with the Fin
                            // suffix, which fills both EarlyEndWorkTime and MarkAsEarlyDeparture.
                            DateTime daydayTypeEndWorkTimeFin = (idOleDbDataReader["EarlyEndWorkTime"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["EarlyEndWorkTime"].ToString());
                            // LaterExitTime also sets IncludeLateStay below.
                            DateTime daydayLaterExitTime= (idOleDbDataReader["LaterExitTime"] is DBNull) ?
                                       DateTime.MinValue : DateTime.Parse(idOleDbDataReader["LaterExitTime"].ToString());
                            DateTime daydayTypeNightTimeBegin = (idOleDbDataReader["NightTimeBegin"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["NightTimeBegin"].ToString());
                            // Inverted: NightZeroOption true gives MarkAsNightHours false, and a
                            // null option gives true.
                            bool daydayTypeMarkAsNightHours = !((idOleDbDataReader["NightZeroOption"] is DBNull) ? false : bool.Parse(idOleDbDataReader["NightZeroOption"].ToString()));
                            DateTime daydayTypeNightTimeEnd = (idOleDbDataReader["NightTimeEnd"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["NightTimeEnd"].ToString());
                            // A missing overtime calculation type defaults to 1.
                            int daydayTypeOTCalcType = (idOleDbDataReader["OvertimeCalcType"] is DBNull) ? 1 :
                                        short.Parse(idOleDbDataReader["OvertimeCalcType"].ToString());
                            // Predefined and the two precision-enabled flags count as false when
                            // null; a non-null value must read as "True" or "False" to parse.
                            bool daydayTypePredefined = ((idOleDbDataReader["Predefined"] is DBNull)  ? false : bool.Parse(idOleDbDataReader["Predefined"].ToString()));
                            DateTime daydayTypeUnlimitedWorkTimeDayNorm = (idOleDbDataReader["UnlimitedWorkTimeDayNorm"] is DBNull) ? 
                                DateTime.MinValue : DateTime.Parse(idOleDbDataReader["UnlimitedWorkTimeDayNorm"].ToString());
                            bool daydayTypeBeginWorkPrecisionEnabled = ((idOleDbDataReader["BeginWorkPrecisionEnabled"] is DBNull) ? false : bool.Parse(idOleDbDataReader["BeginWorkPrecisionEnabled"].ToString()));
                            // Precisions, margins and the end offset count as 0 when null. Each is
                            // parsed as a short and then widened to int, so a value outside -32768
                            // to 32767 throws.
                            int daydayTypeBeginWorkPrecision = (idOleDbDataReader["BeginWorkPrecision"] is DBNull) ? 0 : short.Parse(idOleDbDataReader["BeginWorkPrecision"].ToString());
                            bool daydayTypeEndWorkPrecisionEnabled = ((idOleDbDataReader["EndWorkPrecisionEnabled"] is DBNull) ? false : bool.Parse(idOleDbDataReader["EndWorkPrecisionEnabled"].ToString()));
                            int daydayTypeEndWorkPrecision = idOleDbDataReader["EndWorkPrecision"] is DBNull ? 0 :
                                        short.Parse(idOleDbDataReader["EndWorkPrecision"].ToString());
                            int daydayTypeBeginWorkMargin = idOleDbDataReader["BeginWorkMargin"] is DBNull ? 0 :
                                        short.Parse(idOleDbDataReader["BeginWorkMargin"].ToString());
                            int daydayTypeEndWorkMargin = idOleDbDataReader["EndWorkMargin"] is DBNull ? 0 :
                                        short.Parse(idOleDbDataReader["EndWorkMargin"].ToString());
                            DateTime daydaytypeBeginEndUnlimitedDay = (idOleDbDataReader["BeginEndUnlimitedDay"] is DBNull) ?
                                        DateTime.MinValue : DateTime.Parse(idOleDbDataReader["BeginEndUnlimitedDay"].ToString());
                            // LatestEventStillInDef fills two fields, DayDefEnd and
                            // LatestEventStillInDef, and EarliestEventStillInDef fills DayDefBegin
                            // and EarliestEventStillInDef.
                            DateTime daydayTypeDayDefEnd = (idOleDbDataReader["LatestEventStillInDef"] is DBNull) ? 
                                DateTime.MinValue : DateTime.Parse(idOleDbDataReader["LatestEventStillInDef"].ToString());
                            DateTime daydayTypeDayDefBegin = (idOleDbDataReader["EarliestEventStillInDef"] is DBNull) ? 
                                DateTime.MinValue : DateTime.Parse(idOleDbDataReader["EarliestEventStillInDef"].ToString());
                            // The value is parsed and then discarded, so a malformed TimeForExit
                            // still aborts the import.
                            if(!(idOleDbDataReader["TimeForExit"] is DBNull))
                            {
                                short.Parse(idOleDbDataReader["TimeForExit"].ToString());
                            }
                            
                            // A null value gives MinValue, and that same value then becomes both
                            // the Sunday/holiday begin and end times.
                            DateTime daydayTypeSandHStDaBeginTime = (idOleDbDataReader["SunAndHolidayCountBegin"] is DBNull) ? 
                                DateTime.MinValue : DateTime.Parse(idOleDbDataReader["SunAndHolidayCountBegin"].ToString());
                            // The source EndUnlimitedDayOffset is stored as DayDefEndOffset on the
                            // result.
                            int daydayTypeEndUnlimitedDayOffset = idOleDbDataReader["EndUnlimitedDayOffset"] is DBNull ? 
                                0 : short.Parse(idOleDbDataReader["EndUnlimitedDayOffset"].ToString());

                            // Each flag is true only when its time was present in the source; a
                            // stored value equal to MinValue counts as absent.
                            bool daydayTypeMarkAsLateArrival = (daydayTypeBeginWorkTimeFin > DateTime.MinValue);
                            // Example: EarlyEndWorkTime 15:30 parses to a time later than
                            // MinValue, so MarkAsEarlyDeparture is true; a null column gives
                            // MinValue and false.
                            bool daydayTypeMarkAsEarlyDeparture =(daydayTypeEndWorkTimeFin > DateTime.MinValue);
                            bool daydayTypeIncludeLateStay = (daydayLaterExitTime > DateTime.MinValue);
                            bool daydayTypeIncludeEarlyStay = (daydayEarlierEntryTime > DateTime.MinValue);

                            // Sunday/holiday begin and end both take SunAndHolidayCountBegin, and
                            // MarkAsSundayHoliday is always true.
                            CalendarDayTypeData calDayType = new CalendarDayTypeData()
                            {
                                Name = daytypeName,
                                Custom1 = daytypeComment1,
                                Custom2 = daytypeComment2,
                                DayType = daydayType,
                                WorkingTimeType =daydaywortimeType,
                                Code = daytypeCode,
                                Color = daydayTypeColorCode,
                                BeginWorkTime = daydayTypeBeginWorkTime,
                                FinalBeginWorkTime = daydayTypeBeginWorkTimeFin,
                                EarlierEntryTime = daydayEarlierEntryTime,
                                EndWorkTime=daydayTypeEndWorkTime,
                                EarlyEndWorkTime = daydayTypeEndWorkTimeFin,
                                LaterExitTime = daydayLaterExitTime,
                                NightTimeBegin  = daydayTypeNightTimeBegin,
                                NightTimeEnd =daydayTypeNightTimeEnd,
                                MarkAsNightHours = daydayTypeMarkAsNightHours,
                                DayDefBegin = daydayTypeDayDefBegin,
                                DayDefEnd = daydayTypeDayDefEnd,
                                OvertimeCalcType = daydayTypeOTCalcType,
                                Predefined = daydayTypePredefined,
                                UnlimitedWorkTimeDayNorm = daydayTypeUnlimitedWorkTimeDayNorm,
                                BeginWorkPrecisionEnabled = daydayTypeBeginWorkPrecisionEnabled,
                                BeginWorkPrecision = daydayTypeBeginWorkPrecision,
                                EndWorkPrecisionEnabled = daydayTypeEndWorkPrecisionEnabled,
                                EndWorkPrecision= daydayTypeEndWorkPrecision,
                                BeginWorkMargin = daydayTypeBeginWorkMargin,
                                EndWorkMargin =daydayTypeEndWorkMargin,
                                BegiEndUnlimitedDay =  daydaytypeBeginEndUnlimitedDay,
                                LatestEventStillInDef = daydayTypeDayDefEnd,
                                EarliestEventStillInDef = daydayTypeDayDefBegin,
                                DayDefEndOffset = daydayTypeEndUnlimitedDayOffset,
                                SunandHolidayBeginTime = daydayTypeSandHStDaBeginTime,
                                SundayAndHolidayEndTime = daydayTypeSandHStDaBeginTime,
                                MarkAsSundayHoliday = true,
                                MarkAsLateArrival = daydayTypeMarkAsLateArrival,
                                MarkAsEarlyDeparture = daydayTypeMarkAsEarlyDeparture,
                                IncludeLateStay = daydayTypeIncludeLateStay,
                                IncludeEarlyStay = daydayTypeIncludeEarlyStay
                            };
                            // Child lists are looked up by the source ID and tagged with the day
                            // name. The Type values 0..3 in DayDefinitionPeriods select breaks,
                            // overtimes, hours-at-work limits and shifts.
                            List<CalendarDayTypeBreakData> breaks = GetCalendarDayTypeBreaks(daytypeId, daytypeName);
                            // Each of the four calls runs its own parameterized query for
                            // daytypeId and only reads data, so their order does not change the
                            // result.
                            List<CalendarDayTypeOvertimeData> overtimes =  GetCalendarDayTypeOvertimes(daytypeId, daytypeName);
                            List<CalendarDayTypeShiftData> shifts = GetCalendarDayTypeShifts(daytypeId, daytypeName);
                            List<CalendarDayTypeHoursAtWorkData> workConsCodes =  GetCalendarDaytypeWorkConstraints(daytypeId, daytypeName);
                            calDayType.Breaks = breaks;
                            calDayType.Shifts = shifts;
                            calDayType.Overtimes = overtimes;
                            calDayType.HoursAtWorkConstraints = workConsCodes;
                            // If any child read throws, this add is never reached and the
                            // exception leaves the method, so no partial list is returned.
                            daytypeList.Add(calDayType);
                        }
                    }

                    // Placed after the reader's using block but inside the try, so the reader is
                    // disposed before the finally block closes the connection.
                    return daytypeList;
                }
                finally
                {
                    // Child methods open the connection but never close it; this is the single
                    // close point for the whole read.
                    this.TryCloseConnection();
                }
            }
        }

        /// <summary>
        /// Breaks are rows with Type 0; their attendance type ID is turned into a code and a name
        /// through two separate queries.
        /// </summary>
        private List<CalendarDayTypeBreakData> GetCalendarDayTypeBreaks(int daydefid, string daydefname)
        {
            List<CalendarDayTypeBreakData> breaks = new List<CalendarDayTypeBreakData>();
            using (OleDbCommand cmdGetDDBreaks = new OleDbCommand("SELECT AttendanceTypeId, BeginPeriod, " +
                "EndPeriod FROM DayDefinitionPeriods WHERE DayDefinitionID=@DAYDEFID AND Type = 0"))
            {
                // OLE DB binds parameters by position; @DAYDEFID is the only placeholder, so its
                // name is just a label and the int ID is sent as an Integer.
                cmdGetDDBreaks.Parameters.Add("@DAYDEFID", OleDbType.Integer).Value = daydefid;
                cmdGetDDBreaks.Connection = this.DbConnection;
                // This call comes while the outer DayDefinitions reader is still open on the same
                // connection; nothing in this method closes it.
                this.TryOpenConnection();
                using (OleDbDataReader detOleDbDataReader = cmdGetDDBreaks.ExecuteReader())
                {
                    while (detOleDbDataReader != null && detOleDbDataReader.Read())
                    {
                        // The ID is parsed as short, so values outside the short range or null
                        // throw even though an int is kept.
                        int attEvtId = short.Parse(detOleDbDataReader["AttendanceTypeId"].ToString());
                        // Each period row triggers two extra queries: a day with 3 breaks makes 6
                        // attendance type lookups on top of the break query itself.
                        string AttEvtName = GetAttendanceName(attEvtId);
                        string AttEvtCode = GetAttendanceCode(attEvtId);
                        // Null period bounds become MinValue, the same "not set" convention the
                        // day-level times use.
                        DateTime attBreakBeg = (detOleDbDataReader["BeginPeriod"] is DBNull) ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["BeginPeriod"].ToString());
                        DateTime attBreakEnd = (detOleDbDataReader["EndPeriod"] is DBNull) ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["EndPeriod"].ToString());
                        // Breaks keep no ID link; the day name together with the attendance code
                        // and name identify them on the result.
                        breaks.Add(new CalendarDayTypeBreakData()
                        {
                            AttendanceTypeCode = AttEvtCode,
                            AttendanceTypeName = AttEvtName,
                            BeginPeriod = attBreakBeg,
                            EndPeriod = attBreakEnd,
                            DayDefinitionName = daydefname
                        });
                    }
                }
            }

            return breaks;
        }

        /// <summary>
        /// Overtime periods are rows with Type 1; the mapping is the same as for breaks.
        /// </summary>
        private List<CalendarDayTypeOvertimeData> GetCalendarDayTypeOvertimes(int daydefid, string daydefname)
        {
            List<CalendarDayTypeOvertimeData> overtimes = new List<CalendarDayTypeOvertimeData>();
            using (OleDbCommand cmdGetDDOvertimes = new OleDbCommand("SELECT AttendanceTypeId, BeginPeriod, " +
                "EndPeriod FROM DayDefinitionPeriods WHERE DayDefinitionID=@DAYDEFID AND Type = 1"))
            {
                // Same positional binding as in the break query, with one Integer placeholder for
                // the day definition ID.
                cmdGetDDOvertimes.Parameters.Add("@DAYDEFID", OleDbType.Integer).Value = daydefid;
                cmdGetDDOvertimes.Connection = this.DbConnection;
                this.TryOpenConnection();
                using (OleDbDataReader detOleDbDataReader = cmdGetDDOvertimes.ExecuteReader())
                {
                    while (detOleDbDataReader != null && detOleDbDataReader.Read())
                    {
                        // Same short parse as for breaks: a null or out-of-range AttendanceTypeId
                        // throws and aborts the whole day import.
                        int attEvtId = short.Parse(detOleDbDataReader["AttendanceTypeId"].ToString());
                        string AttEvtName = GetAttendanceName(attEvtId);
                        string AttEvtCode = GetAttendanceCode(attEvtId);
                        DateTime attOvertimeBeg = (detOleDbDataReader["BeginPeriod"] is DBNull) ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["BeginPeriod"].ToString());
                        DateTime attOvertimeEnd = (detOleDbDataReader["EndPeriod"] is DBNull) ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["EndPeriod"].ToString());
                        // Overtimes are built exactly like breaks and differ only by the Type
                        // filter in the query.
                        overtimes.Add(new CalendarDayTypeOvertimeData()
                        {
                            AttendanceTypeCode = AttEvtCode,
                            AttendanceTypeName = AttEvtName,
                            BeginPeriod = attOvertimeBeg,
                            EndPeriod = attOvertimeEnd,
                            DayDefinitionName = daydefname
                        });
                    }
                }
            }

            return overtimes;
        }

        /// <summary>
        /// Hours-at-work limits are rows with Type 2; BeginPeriod and EndPeriod become the min and
        /// max limits, and a null Trim counts as false.
        /// </summary>
        private List<CalendarDayTypeHoursAtWorkData> GetCalendarDaytypeWorkConstraints(int daydefid, string daydefname)
        {
            List<CalendarDayTypeHoursAtWorkData> consCodes = new List<CalendarDayTypeHoursAtWorkData>();
            using (OleDbCommand cmdGetDDHaW = new OleDbCommand("SELECT AttendanceTypeId, BeginPeriod, " +
                "EndPeriod, Trim FROM DayDefinitionPeriods WHERE DayDefinitionID=@DAYDEFID AND Type = 2"))
            {
                // One positional Integer parameter, as in the other period queries; Trim is the
                // only extra column selected.
                cmdGetDDHaW.Parameters.Add("@DAYDEFID", OleDbType.Integer).Value = daydefid;
                cmdGetDDHaW.Connection = this.DbConnection;
                this.TryOpenConnection();
                using (OleDbDataReader detOleDbDataReader = cmdGetDDHaW.ExecuteReader())
                {
                    while (detOleDbDataReader != null && detOleDbDataReader.Read())
                    {
                        // Same short parse rule for the attendance type ID, followed by the same
                        // two lookups per row.
                        int attEvtId = short.Parse(detOleDbDataReader["AttendanceTypeId"].ToString());
                        string AttEvtName = GetAttendanceName(attEvtId);
                        string AttEvtCode = GetAttendanceCode(attEvtId);
                        bool trim = (detOleDbDataReader["Trim"] is DBNull) ? false : bool.Parse(detOleDbDataReader["Trim"].ToString());
                        DateTime minConstr = (detOleDbDataReader["BeginPeriod"] is DBNull) ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["BeginPeriod"].ToString());
                        DateTime maxConstr = (detOleDbDataReader["EndPeriod"] is DBNull) ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["EndPeriod"].ToString());
                        consCodes.Add(new CalendarDayTypeHoursAtWorkData()
                        {
                            AttendanceTypeCode = AttEvtCode,
                            MinConstr = minConstr,
                            MaxConstr = maxConstr,
                            Trim = trim,
                            AttendanceTypeName = AttEvtName,
                            DayDefinitionName = daydefname
                        });
                    }
                }
            }
            return consCodes;
        }

        /// <summary>
        /// Shifts are rows with Type 3 and carry only times, with no attendance type.
        /// </summary>
        private List<CalendarDayTypeShiftData> GetCalendarDayTypeShifts(int daydefid, string daydefname)
        {
            List<CalendarDayTypeShiftData> shifts = new List<CalendarDayTypeShiftData>();
            // Only the two times are selected, so AttendanceTypeId is never read for shifts and
            // its value there cannot make the import fail.
            using (OleDbCommand cmdGetDDShifts = new OleDbCommand("SELECT BeginPeriod, EndPeriod FROM DayDefinitionPeriods " +
                "WHERE DayDefinitionID=@DAYDEFID AND Type = 3"))
            {
                // One positional Integer parameter for the day definition ID, as in the other
                // three period queries.
                cmdGetDDShifts.Parameters.Add("@DAYDEFID", OleDbType.Integer).Value = daydefid;
                cmdGetDDShifts.Connection = this.DbConnection;
                this.TryOpenConnection();
                using (OleDbDataReader detOleDbDataReader = cmdGetDDShifts.ExecuteReader())
                {
                    while (detOleDbDataReader != null && detOleDbDataReader.Read())
                    {
                        DateTime ddShiftBegin = (detOleDbDataReader["BeginPeriod"] is DBNull)
                            ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["BeginPeriod"].ToString());
                        DateTime ddShiftEnd = (detOleDbDataReader["EndPeriod"] is DBNull)
                            ? DateTime.MinValue : DateTime.Parse(detOleDbDataReader["EndPeriod"].ToString());
                        // No attendance lookup is made, so each shift row costs no extra query.
                        shifts.Add(new CalendarDayTypeShiftData()
                        {
                            BeginPeriod = ddShiftBegin,
                            EndPeriod = ddShiftEnd,
                            DayDefinitionName = daydefname
                        });
                    }
                }
            }
            return shifts;
        }

        /// <summary>
        /// Falls back to a synthetic "AttendanceCode_&lt;id&gt;" (e.g. "AttendanceCode_7") when the
        /// ID is not found or its code is null, so a reference is never empty.
        /// </summary>
        private string GetAttendanceCode(int attid)
        {
            // The fallback is built before the query so that both the not-found path and the
            // DBNull path can return it.
            string ret = string.Format("AttendanceCode_{0}", attid);
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT Code FROM AttendanceTypes WHERE AttendanceTypeID=@ATTYPEID"))
            {
                // The ID already fits a short because the callers parse it that way, and it is
                // sent as an OLE DB Integer.
                idOleDbCommand.Parameters.Add("@ATTYPEID", OleDbType.Integer).Value = attid;
                idOleDbCommand.Connection = this.DbConnection;
                this.TryOpenConnection();
                using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                {
                    while (idOleDbDataReader != null && idOleDbDataReader.Read())
                    {
                        // Only the first matching row is used; any further row with the same
                        // AttendanceTypeID is ignored.
                        return idOleDbDataReader["Code"] is DBNull ? ret : idOleDbDataReader["Code"].ToString();
                    }
                }
            }

            // Reached only when no AttendanceTypes row matches the ID.
            return ret;
        }

        /// <summary>
        /// Same fallback pattern as codes, giving "AttendanceName_&lt;id&gt;" for a missing or null
        /// name.
        /// </summary>
        private string GetAttendanceName(int attid)
        {
            // Built before the query for the same two fallback paths as in GetAttendanceCode.
            string ret = string.Format("AttendanceName_{0}", attid);
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT Name FROM AttendanceTypes WHERE AttendanceTypeID=@ATTYPEID"))
            {
                idOleDbCommand.Parameters.Add("@ATTYPEID", OleDbType.Integer).Value = attid;
                idOleDbCommand.Connection = this.DbConnection;
                this.TryOpenConnection();
                using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                {
                    while (idOleDbDataReader != null && idOleDbDataReader.Read())
                    {
                        // Only the first matching row counts; DBNull gives the fallback name.
                        return idOleDbDataReader["Name"] is DBNull ? ret : idOleDbDataReader["Name"].ToString();
                    }
                }
            }

            // Reached only when the ID has no row in AttendanceTypes.
            return ret;
        }
    }
}
