/*
 * Reads the AttendanceTypes table of an Access source database and sorts its rows into three
 * domain lists: range types, overtime types (range types with predefined code OT1 to OT5) and
 * single-period absence types. Each public method runs the same SELECT and parses PeriodType,
 * Color, Predefined and ToWorkTime for every row before applying its own filter, so one malformed
 * row in those columns fails all three methods. The range and overtime methods turn
 * BeginEventTypeID into a name through GetEventTypeName, which runs a second query on the same
 * connection while the outer reader is still open. Each public method calls TryOpenConnection
 * before reading and TryCloseConnection in a finally block, so DbConnection has to be set first.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System.Collections.Generic;
using System;
using System.Data.OleDb;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2.Localization;


namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class AttendanceTypeImporter : ABCAccessDbImporter, IAttendanceTypeImporter
    {
        /// <summary>
        /// Must be assigned, for example from AccessDbConnection.GetConnection, before any Get
        /// method runs; the outer query and the nested event type lookup both use this one
        /// connection.
        /// </summary>
        public override System.Data.OleDb.OleDbConnection DbConnection { get; set; }

        /// <summary>
        /// Appends input with a space separator, but only once mainstr is non-empty; starting from
        /// an empty string nothing is ever appended.
        /// </summary>
        private void BuildObjectInfo(string input, ref string mainstr)
        {
            // Example: mainstr "Sick" with input "S1" gives "Sick S1", while mainstr "" stays ""
            // whatever the input is.
            mainstr = mainstr + (mainstr != "" ? " " + input : string.Empty);
        }

        /// <summary>
        /// Returns range-period types, leaving out those whose predefined code is OT1..OT5; those
        /// go to GetOvertimeAttendanceTypes. Non-range rows are skipped.
        /// </summary>
        public IList<RangeAttendanceTypeData> GetRangeAttendanceTypes()
        {
            // Filled row by row and returned even when empty, so a table with no range types gives
            // an empty list, not null.
            List<RangeAttendanceTypeData> attTypeList = new List<RangeAttendanceTypeData>();
            // This column list is repeated word for word in all three public methods; a renamed
            // column has to be changed in each of them.
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT Name, Custom1, Custom2, Code, " +
                "ToLeaveAllowance, ToWorkTime, Color, Holiday, PeriodType, BeginEventTypeID, Predefined, PredefinedCode " +
                "FROM AttendanceTypes"))
            {
                string errDesc = string.Empty;
                try
                {
                    idOleDbCommand.Connection = this.DbConnection;
                    // Called inside the try, so the finally close runs even when opening or the
                    // read fails.
                    this.TryOpenConnection();
                    using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                    {
                        // Reading stops when Read returns false; an empty AttendanceTypes table
                        // skips the loop and returns the empty list.
                        while (idOleDbDataReader != null && idOleDbDataReader.Read())
                        {
                            // errDesc is never reset, so it keeps growing across rows.
                            errDesc += string.Empty;

                            string attTypeName = idOleDbDataReader["Name"].ToString();
                            this.BuildObjectInfo(attTypeName, ref errDesc);
                            string attTypeCode = idOleDbDataReader["Code"].ToString();
                            this.BuildObjectInfo(attTypeCode, ref errDesc);
                            // PeriodType, Color, Predefined and ToWorkTime are parsed without a
                            // DBNull check; a null or malformed value throws and aborts the whole
                            // read.
                            TaAttendancePeriodType attTypePeriodType = (TaAttendancePeriodType)
                                short.Parse(idOleDbDataReader["PeriodType"].ToString());
                            // The cast does not check that the short is a defined
                            // TaAttendancePeriodType member; an undefined number is simply not
                            // Range and the row is skipped.
                            this.BuildObjectInfo(attTypePeriodType.ToString(), ref errDesc);
                            // The stored short color goes through
                            // ColorCodesConverter.ConvertToARGB, and the int it returns becomes
                            // ColorCode.
                            int attTypeColorCode = ColorCodesConverter.ConvertToARGB(
                                short.Parse(idOleDbDataReader["Color"].ToString()));
                            this.BuildObjectInfo(attTypeColorCode.ToString(), ref errDesc);
                            // Custom1 and Custom2 become Comment1 and Comment2; DBNull turns into
                            // an empty string, so these fields never hold null.
                            string attTypeComment1 = idOleDbDataReader["Custom1"] is DBNull ? string.Empty :
                                idOleDbDataReader["Custom1"].ToString();
                            string attTypeComment2 = idOleDbDataReader["Custom2"] is DBNull ? string.Empty :
                                idOleDbDataReader["Custom2"].ToString();
                            // bool.Parse accepts the "True" or "False" text that a boolean column
                            // gives through ToString, in any letter case.
                            bool attTypePredefined = bool.Parse(idOleDbDataReader["Predefined"].ToString());
                            // A null PredefinedCode becomes empty, which matches none of OT1 to
                            // OT5, so such a range type goes to this list and not to the overtime
                            // list.
                            string attTypePredefinedCode = idOleDbDataReader["PredefinedCode"] is DBNull ?
                                string.Empty : idOleDbDataReader["PredefinedCode"].ToString();
                            bool attTypeToWorkTime = bool.Parse(idOleDbDataReader["ToWorkTime"].ToString());
                            // Must stay the complement of the overtime filter so a range type
                            // never lands in both lists.
                            if (attTypePeriodType == TaAttendancePeriodType.Range &&
                                attTypePredefinedCode != "OT1" && attTypePredefinedCode != "OT2" &&
                                attTypePredefinedCode != "OT3" && attTypePredefinedCode != "OT4" &&
                                attTypePredefinedCode != "OT5")
                            {
                                // Example: BeginEventTypeID 12 parses into value 12 and is looked
                                // up; a DBNull column reads as empty text, fails TryParse and
                                // reaches the throw below.
                                string attTypeBeginEventTypeID = idOleDbDataReader["BeginEventTypeID"].ToString();
                                short value = -1;
                                // The indexer returns DBNull rather than null for an empty column;
                                // it is TryParse that rejects empty or non-numeric IDs here.
                                if (idOleDbDataReader["BeginEventTypeID"] != null
                                    && short.TryParse(attTypeBeginEventTypeID, out value))
                                {
                                    // The ID is parsed again from the same text that TryParse
                                    // accepted, so the result equals value. If no EventTypes row
                                    // has this ID the name is empty and the type is still added.
                                    string attTypeBeginEventTypeName =
                                        this.GetEventTypeName(short.Parse(idOleDbDataReader["BeginEventTypeID"].ToString()));
                                    RangeAttendanceTypeData attType = new RangeAttendanceTypeData()
                                    {
                                        Code = attTypeCode,
                                        ColorCode = attTypeColorCode,
                                        Comment1 = attTypeComment1,
                                        Comment2 = attTypeComment2,
                                        Name = attTypeName,
                                        StartEventTypeName = attTypeBeginEventTypeName,
                                        Predefined = attTypePredefined,
                                        ToWorkTime = attTypeToWorkTime
                                    };
                                    attTypeList.Add(attType);
                                }
                                else
                                {
                                    // A range type without a usable begin event type stops the
                                    // whole import rather than being skipped. Placeholders {0} and
                                    // {1} are assumed to be in the localized message.
                                    throw new Exception(string.Format(ImportSourceValidationMessages.InvalidFormatData + ": code:{2}, color:{3}, attname:{4}, predefined:{5}, predefinedcode:{6}, toworktime:{7}",
                                        "BeginEventTypeID", "AttendanceType", attTypeCode, attTypeColorCode, attTypeName, attTypePredefined, attTypePredefinedCode, attTypeToWorkTime));
                                }
                            }
                        }

                        // The return sits inside the reader's using block, so the reader is
                        // disposed before the finally block closes the connection.
                        return attTypeList;
                    }
                }
                finally
                {
                    // Runs on success and on failure, including the exception thrown above.
                    this.TryCloseConnection();
                }
            }
        }

        /// <summary>
        /// Expects the caller's connection to be open; returns the first matching name, or an empty
        /// string when none matches.
        /// </summary>
        private string GetEventTypeName(short evtid)
        {
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT Name FROM EventTypes WHERE EventTypeID=@EVTYPEID"))
            {
                // OLE DB binds parameters by position, not by name, so @EVTYPEID is only a label
                // for the single placeholder; the short ID is sent as an Integer.
                idOleDbCommand.Parameters.Add("@EVTYPEID", OleDbType.Integer).Value = evtid;
                idOleDbCommand.Connection = this.DbConnection;
                // Here this runs while the calling method's AttendanceTypes reader is still open
                // on the same connection.
                this.TryOpenConnection();
                using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                {
                    while (idOleDbDataReader != null && idOleDbDataReader.Read())
                    {
                        // Only the first matching row is used; any further row with the same
                        // EventTypeID is ignored.
                        return idOleDbDataReader["Name"].ToString();
                    }

                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns only range-period types whose predefined code is OT1, OT2, OT3, OT4 or OT5,
        /// which is exactly the set GetRangeAttendanceTypes leaves out; every other row is skipped
        /// without error.
        /// </summary>
        public IList<OvertimeTypeData> GetOvertimeAttendanceTypes()
        {
            List<OvertimeTypeData> attTypeList = new List<OvertimeTypeData>();
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT Name, Custom1, Custom2, Code, " +
                "ToLeaveAllowance, ToWorkTime, Color, Holiday, PeriodType, BeginEventTypeID, Predefined, PredefinedCode " +
                "FROM AttendanceTypes"))
            {
                try
                {
                    idOleDbCommand.Connection = this.DbConnection;
                    this.TryOpenConnection();
                    using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                    {
                        while (idOleDbDataReader != null && idOleDbDataReader.Read())
                        {
                            string attTypeName = idOleDbDataReader["Name"].ToString();
                            string attTypeCode = idOleDbDataReader["Code"].ToString();
                            // PeriodType stays a raw short and is compared with Range cast to
                            // short, so an undefined number simply fails the test below.
                            short atttypePeriodTypeCode = short.Parse(idOleDbDataReader["PeriodType"].ToString());
                            int attTypeColorCode = ColorCodesConverter.ConvertToARGB(
                                short.Parse(idOleDbDataReader["Color"].ToString()));
                            string attTypeComment1 = idOleDbDataReader["Custom1"] is DBNull ? string.Empty :
                                idOleDbDataReader["Custom1"].ToString();
                            string attTypeComment2 = idOleDbDataReader["Custom2"] is DBNull ? string.Empty :
                                idOleDbDataReader["Custom2"].ToString();
                            bool attTypePredefined = bool.Parse(idOleDbDataReader["Predefined"].ToString());
                            string attTypePredefinedCode = idOleDbDataReader["PredefinedCode"] is DBNull ?
                                string.Empty : idOleDbDataReader["PredefinedCode"].ToString();
                            bool attTypeToWorkTime = bool.Parse(idOleDbDataReader["ToWorkTime"].ToString());
                            // The Range check applies to each of OT1..OT5. BeginEventTypeID is
                            // parsed without a check here, so an
                            // empty value throws.
                            if (atttypePeriodTypeCode == (short)TaAttendancePeriodType.Range && (attTypePredefinedCode == "OT1"
                                || attTypePredefinedCode == "OT2" || attTypePredefinedCode == "OT3" ||
                                attTypePredefinedCode == "OT4" || attTypePredefinedCode == "OT5"))
                            {
                                // Unlike the range method there is no TryParse guard; an ID that
                                // is numeric but has no EventTypes row gives an empty
                                // StartEventTypeName, not an error.
                                string attTypeBeginEventTypeName =
                                    this.GetEventTypeName(short.Parse(idOleDbDataReader["BeginEventTypeID"].ToString()));
                                OvertimeTypeData attType = new OvertimeTypeData()
                                {
                                    Code = attTypeCode,
                                    ColorCode = attTypeColorCode,
                                    Comment1 = attTypeComment1,
                                    Comment2 = attTypeComment2,
                                    Name = attTypeName,
                                    StartEventTypeName = attTypeBeginEventTypeName,
                                    Predefined = attTypePredefined,
                                    ToWorkTime = attTypeToWorkTime
                                };
                                attTypeList.Add(attType);
                            }
                        }

                        return attTypeList;
                    }
                }
                finally
                {
                    // Also runs when the unguarded BeginEventTypeID parse above throws, so the
                    // connection is closed on that path too.
                    this.TryCloseConnection();
                }
            }
        }


        /// <summary>
        /// Returns single-period types only; Holiday becomes IsLeave and, unlike the other lists,
        /// PredefinedCode is carried over.
        /// </summary>
        public IList<AbsenceTypeData> GetAbsenceAttendanceTypes()
        {
            List<AbsenceTypeData> attTypeList = new List<AbsenceTypeData>();
            using (OleDbCommand idOleDbCommand = new OleDbCommand("SELECT Name, Custom1, Custom2, Code, " +
                "ToLeaveAllowance, ToWorkTime, Color, Holiday, PeriodType, BeginEventTypeID, Predefined, PredefinedCode " +
                "FROM AttendanceTypes"))
            {
                try
                {
                    idOleDbCommand.Connection = this.DbConnection;
                    this.TryOpenConnection();
                    using (OleDbDataReader idOleDbDataReader = idOleDbCommand.ExecuteReader())
                    {
                        while (idOleDbDataReader != null && idOleDbDataReader.Read())
                        {
                            string attTypeName = idOleDbDataReader["Name"].ToString();
                            string attTypeCode = idOleDbDataReader["Code"].ToString();
                            // Rows of every period type are fully parsed here, including Range
                            // rows that the filter below then drops.
                            short atttypePeriodTypeCode = short.Parse(idOleDbDataReader["PeriodType"].ToString());
                            int attTypeColorCode = ColorCodesConverter.ConvertToARGB(
                                short.Parse(idOleDbDataReader["Color"].ToString()));
                            string attTypeComment1 = idOleDbDataReader["Custom1"] is DBNull ? string.Empty :
                                idOleDbDataReader["Custom1"].ToString();
                            string attTypeComment2 = idOleDbDataReader["Custom2"] is DBNull ? string.Empty :
                                idOleDbDataReader["Custom2"].ToString();
                            bool attTypePredefined = bool.Parse(idOleDbDataReader["Predefined"].ToString());
                            string attTypePredefinedCode = idOleDbDataReader["PredefinedCode"] is DBNull ?
                                string.Empty : idOleDbDataReader["PredefinedCode"].ToString();
                            bool attTypeToWorkTime = bool.Parse(idOleDbDataReader["ToWorkTime"].ToString());
                            // Holiday is read only here and must not be null, or bool.Parse
                            // throws.
                            bool attTypeIsHoliday = bool.Parse(idOleDbDataReader["Holiday"].ToString());
                            // Example: a Single row with Holiday True gives IsLeave true; a Range
                            // row is skipped here, whatever its Holiday value, and may appear in
                            // the range or overtime list instead.
                            if (atttypePeriodTypeCode == (short)TaAttendancePeriodType.Single)
                            {
                                AbsenceTypeData attType = new AbsenceTypeData()
                                {
                                    Code = attTypeCode,
                                    ColorCode = attTypeColorCode,
                                    Comment1 = attTypeComment1,
                                    Comment2 = attTypeComment2,
                                    Name = attTypeName,
                                    Predefined = attTypePredefined,
                                    PredefinedCode = attTypePredefinedCode,
                                    ToWorkTime = attTypeToWorkTime,
                                    IsLeave = attTypeIsHoliday
                                };
                                attTypeList.Add(attType);
                            }
                        }

                        // No event type lookup is made here, so this method runs only the one
                        // outer query on the connection.
                        return attTypeList;
                    }
                }
                finally
                {
                    this.TryCloseConnection();
                }
            }
        }
    }
}
