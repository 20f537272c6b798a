/*
 * Copies each row of EmployeeTransponders into an EmployeeTransponderData holding the employee's
 * TA ID, the transponder number as CardNumber, and the descriptive name. No join is made, so a row
 * is returned even when its TA ID matches no employee. The connection is closed in the finally
 * block.
 */
using Dratara.Daldefen.Domain.ImportAndExport;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public class EmployeeTranspondersImporter : ABCAccessDbImporter, IEmployeeTranspondersImporter
    {

        public override OleDbConnection DbConnection { get; set; }

        public IList<EmployeeTransponderData> GetEmployeeTranspondersData()
        {
            var emplTranspList = new List<EmployeeTransponderData>();

            using (OleDbCommand command = new OleDbCommand("SELECT TransponderID,UserID,EmployeeTAID,TransponderNo,Comment1,DescriptiveName,Comment2 FROM EmployeeTransponders"))
            {
                try
                {
                    command.Connection = DbConnection;
                    this.TryOpenConnection();

                    using (OleDbDataReader reader = command.ExecuteReader() as OleDbDataReader)
                    {
                        while (reader != null && reader.Read())
                        {
                            var comment1 = reader["Comment1"].ToString();
                            var comment2 = reader["Comment2"].ToString();
                            // Each field goes through ToString, so null columns become empty
                            // strings. FactorTypeID is always set to null here.
                            var emplTransp = new EmployeeTransponderData
                            {
                                EmployeeTAID = reader["EmployeeTAID"].ToString(),
                                CardNumber = reader["TransponderNo"].ToString(),
                                Description = reader["DescriptiveName"].ToString(),
                                FactorTypeID = null

                            };
                            emplTranspList.Add(emplTransp);

                        }
                    }
                    return emplTranspList;
                }
                finally
                {
                    this.TryCloseConnection();
                }
            }
        }
    }
}
