/*
 * Reads every row of EventTypes and returns one EventTypeData each. Each item holds the numeric
 * event code, the name, the predefined flag, and two flags derived from PredefinedCode. The
 * connection is opened before the query and closed in the finally block.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class EventTypeImporter : ABCAccessDbImporter, IEventTypeImporter
    {
        public override OleDbConnection DbConnection { get; set; }

        public IList<EventTypeData> GetEventTypes()
        {
            var eventTypeList = new List<EventTypeData>();
            using (OleDbCommand command = new OleDbCommand(
                "SELECT EventCode, Name, Predefined, PredefinedCode FROM EventTypes"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // EventCode and Predefined are parsed from their text with no null
                            // check, so a null in either makes Parse throw.
                            Int16 eventCode = Int16.Parse(reader["EventCode"].ToString());
                            var name = reader["Name"].ToString();
                            bool predef = bool.Parse(reader["Predefined"].ToString());
                            // A null PredefinedCode becomes an empty string, which matches none of
                            // the codes below, so both flags stay false.
                            var predefCode = reader["PredefinedCode"].ToString();

                            // NonStandardInput is true for exactly the ten codes CE0 through CE9,
                            // and NonStandardOutput only for CEX. String.Equals compares ordinally
                            // and with case, so "ce1" sets neither flag.
                            var eventType = new EventTypeData
                            {
                                Name = name,
                                NumericCode = eventCode,
                                Predefined = predef,
                                NonStandardInput = predefCode.Equals("CE0") || 
                                                   predefCode.Equals("CE1") || 
                                                   predefCode.Equals("CE2") ||
                                                   predefCode.Equals("CE3") ||
                                                   predefCode.Equals("CE4") ||
                                                   predefCode.Equals("CE5") ||
                                                   predefCode.Equals("CE6") ||
                                                   predefCode.Equals("CE7") ||
                                                   predefCode.Equals("CE8") ||
                                                   predefCode.Equals("CE9"),
                                NonStandardOutput = predefCode.Equals("CEX")
                            };
                            eventTypeList.Add(eventType);
                        }
                        return eventTypeList;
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
