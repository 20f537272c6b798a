/*
 * Reads every control point and returns one TerminalData each. Each item holds the point's name,
 * its TA ID, a description joined from the two custom fields, and an active flag. Null text
 * columns become empty strings instead of throwing. The connection is closed in the finally block.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class TerminalImporter : ABCAccessDbImporter, ITerminalImporter
    {
        public override OleDbConnection DbConnection { get; set; }

        public IList<TerminalData> GetTerminalData()
        {
            var terminalList = new List<TerminalData>();
            TerminalData trmData = null;

            using (OleDbCommand command = new OleDbCommand(
                "SELECT ControlPointID, ControlPointTAID, Address, Name, Custom1, Custom2, IsActive, ATTypeID, IPAddress, IPPort FROM ControlPoints"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            var tername = reader["Name"] is System.DBNull ? string.Empty : reader["Name"].ToString();
                            var tertaid = reader["ControlPointTAID"] is System.DBNull ? string.Empty : reader["ControlPointTAID"].ToString();
                            var custom1 = reader["Custom1"] is System.DBNull ? string.Empty : reader["Custom1"].ToString();
                            var custom2 = reader["Custom2"] is System.DBNull ? string.Empty : reader["Custom2"].ToString();
                            // A null IsActive counts as inactive. Otherwise its text must parse as
                            // a boolean, or bool.Parse throws.
                            bool isActive = !(reader["IsActive"] is System.DBNull) && bool.Parse((reader["IsActive"].ToString()));

                            // The description is the two custom fields joined by one space. For
                            // example, Custom1 "Gate" with a null Custom2 gives "Gate ", and two
                            // nulls give a single space.
                            trmData = new TerminalData
                            {
                                TerminalName = tername,
                                TerminalTaid = tertaid,
                                TerminalDescription = $"{custom1} {custom2}",
                                IsActive = isActive
                            };
                            terminalList.Add(trmData);
                        }
                        return terminalList;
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
