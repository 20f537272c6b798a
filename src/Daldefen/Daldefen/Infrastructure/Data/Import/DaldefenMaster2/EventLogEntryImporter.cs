/*
 * Loads the whole event log in event time order and maps each event to an EventLogEntryData. Each
 * entry holds the employee TA ID, the control point name and TA ID, the event code, and the
 * deleted and edited flags. The nested joins keep every row of Events: control point and employee
 * are left joined, and the employee group and event type right joins keep the Events side. An
 * event with no employee, point or type therefore still yields an entry, with empty or fallback
 * values. The connection is opened once and closed in the finally block.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class EventLogEntryImporter : ABCAccessDbImporter, IEventLogEntryImporter
    {
        public override OleDbConnection DbConnection { get; set; }

        public IList<EventLogEntryData> GetEventLog()
        {
            var eventLogList = new List<EventLogEntryData>();
            using (OleDbCommand command = new OleDbCommand(
                  "SELECT Events.DateTime AS EvDate, Events.Edited, Employees.EmployeeTAID as EmplRCPID, Employees.FirstName, Employees.LastName, EmployeeGroups.Name AS EmployeeGroupsName, ControlPoints.Name AS ControlPointsName, ControlPoints.ControlPointTAID AS ControlPointTAID, EventTypes.Name AS EventTypesName, Events.EventID, Employees.EmployeeID, Events.Deleted As Deleted, Employees.EmployeeGroupID, Events.EventId, Events.ControlPointID AS ControlPointId, EventTypes.EventTypeID As EvTypeID, EventTypes.EventCode AS EventCode, EventTypes.Predefined As Predefined, EventTypes.PredefinedCode As Predef " +
                  "FROM EventTypes " +
                  "RIGHT JOIN (EmployeeGroups RIGHT JOIN ((Events LEFT JOIN ControlPoints ON Events.ControlPointID = ControlPoints.ControlPointID) LEFT JOIN Employees ON Events.EmployeeID = Employees.EmployeeID) " +
                  "ON EmployeeGroups.EmployeeGroupID = Employees.EmployeeGroupID) ON EventTypes.EventTypeID = Events.EventTypeID " +
                  "ORDER BY Events.DateTime"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // EvDate has no null check. A null time becomes an empty string,
                            // DateTime.Parse throws, and the import ends.
                            DateTime edate = DateTime.Parse(reader["EvDate"].ToString());
                            // A null Deleted flag counts as deleted, while a null Edited flag
                            // counts as not edited. Set values are read back from their text with
                            // Boolean.Parse.
                            Boolean del = reader["Deleted"] is DBNull ? true : Boolean.Parse(reader["Deleted"].ToString());
                            Boolean edited = reader["Edited"] is DBNull ? false : Boolean.Parse(reader["Edited"].ToString());

                            // These come from outer-joined tables, so an event with no employee or
                            // control point gets empty strings here rather than an error.
                            var emplDALDEFENId = reader["EmplRCPID"].ToString();
                            var tername = reader["ControlPointsName"].ToString();
                            var tertaid = reader["ControlPointTAID"].ToString();
                            // A null EventCode, for example from an event with no matching type,
                            // gives -1, a code no event type has, so it is not taken for an entry (0).
                            Int16 evTypeCode = reader["EventCode"] is DBNull ? (Int16)(-1) : Int16.Parse(reader["EventCode"].ToString());

                            var eventLoguser = new EventLogEntryData
                            {
                                EventDate = edate,
                                EventTypeCode = evTypeCode,
                                EmployeeDaldefenId = emplDALDEFENId,
                                TerminalName = tername,
                                TerminalTaid = tertaid,
                                IsDeleted = del,
                                IsEdited = edited
                            };

                            eventLogList.Add(eventLoguser);
                        }
                        return eventLogList;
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
