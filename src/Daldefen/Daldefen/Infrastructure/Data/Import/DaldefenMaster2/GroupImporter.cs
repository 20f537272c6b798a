/*
 * Reads each employee group's name and its two custom fields and returns them as GroupData, with
 * Custom1 and Custom2 stored as Comment1 and Comment2. The connection is closed in the finally
 * block after the read.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class GroupImporter : ABCAccessDbImporter, IGroupImporter
    {
        public override OleDbConnection DbConnection { get; set; }

        public IList<GroupData> GetGroupData()
        {
            var groupList = new List<GroupData>();
            GroupData grData = null;

            using (OleDbCommand command = new OleDbCommand("SELECT Name, Custom1, Custom2 FROM EmployeeGroups"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            // Name is cast directly, so a null Name throws, while the custom
                            // fields fall back to empty strings.
                            var name = (string)reader["Name"];
                            var custom1 = reader["Custom1"] is DBNull ? string.Empty : (string)(reader["Custom1"]);
                            var custom2 = reader["Custom2"] is DBNull ? string.Empty : (string)(reader["Custom2"]);

                            // grData is reassigned for each row, so every item added to the list
                            // is a new object.
                            grData = new GroupData { Name = name, Comment1 = custom1, Comment2 = custom2 };
                            groupList.Add(grData);
                        }
                        return groupList;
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
