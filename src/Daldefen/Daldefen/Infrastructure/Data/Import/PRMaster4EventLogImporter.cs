/*
 * Reads a semicolon-separated event log file into EventLogEntryData objects for the
 * IEventLogEntryImporter interface. FilePath must be set before GetEventLog is called. Each line
 * after the first gives a timestamp, an employee id, a numeric event type code and a terminal id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Data.Import
{
    public class PRMaster4EventLogImporter : IEventLogEntryImporter
    {
        #region Constructor
        public PRMaster4EventLogImporter()
        {
        }
        #endregion

        private static DateTime ParseStrDateTime(string sDateTime)
        {
            // Expects "yyyy-MM-ddTHH:mm:ss", e.g. "2020-03-05T08:15:30" gives 5 March 2020
            // 08:15:30. A missing 'T', a zone suffix or fractional seconds throws.
            string[] arrSDTContainer = sDateTime.Split('T');
            string[] arrDateStrings = arrSDTContainer[0].Split('-');
            string[] arrTimeStrings = arrSDTContainer[1].Split(':');

            int year = int.Parse(arrDateStrings[0]);
            int month = int.Parse(arrDateStrings[1]);
            int day = int.Parse(arrDateStrings[2]);
            int hour = int.Parse(arrTimeStrings[0]);
            int minute = int.Parse(arrTimeStrings[1]);
            int second = int.Parse(arrTimeStrings[2]);

            return new DateTime(year, month, day, hour, minute, second);
        }

        #region Implementation of IEventLogEntryImporter
        public string FilePath { get; set; }

        public IList<EventLogEntryData> GetEventLog()
        {
            List<EventLogEntryData> ret = new List<EventLogEntryData>();

            using (var sr = new StreamReader(this.FilePath))
            {
                // Discards the first line as a header.
                sr.ReadLine();
                while (!sr.EndOfStream)
                {
                    // A line with fewer than four fields throws, and the whole import fails with
                    // no partial list returned.
                    string[] fields = sr.ReadLine().Split(';');
                    DateTime eventDateTime = ParseStrDateTime(fields[0]);
                    string empDaldefenId = fields[1];
                    // Codes outside the short range throw OverflowException.
                    short eventTypeCode = Int16.Parse(fields[2]);
                    string taId = fields[3];

                    EventLogEntryData eventLogEntryData = new EventLogEntryData()
                    {
                        EventDate = eventDateTime,
                        EventTypeCode = eventTypeCode,
                        EmployeeDaldefenId = empDaldefenId,
                        TerminalTaid = taId,
                        IsDeleted = false,
                        IsEdited = false
                    };
                    ret.Add(eventLogEntryData);
                }

                return ret;
            }
        }
  
        #endregion
    }
}
