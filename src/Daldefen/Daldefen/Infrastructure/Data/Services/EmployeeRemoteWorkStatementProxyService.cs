/*
 * Reads and writes one remote-work statement per employee. GetByEmployeeId returns the statement
 * with its RemoteWorkType loaded. Save inserts the employee's row or overwrites it in a single
 * upsert.
 */
using System.Linq;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The employees' remote-work statements (table "employeeremoteworkstatement"), each with its
    /// remote-work type.
    /// </summary>
    public class EmployeeRemoteWorkStatementProxyService : DapperProxyService<EmployeeRemoteWorkStatement>, IEmployeeRemoteWorkStatementProxyService
    {
        public EmployeeRemoteWorkStatementProxyService(string connectionString)
            : base(connectionString, "employeeremoteworkstatement")
        {
        }

        public EmployeeRemoteWorkStatement GetByEmployeeId(int employeeId)
        {
            EmployeeRemoteWorkStatement statement = Query("q.employeeid = @employeeId", new { employeeId }).FirstOrDefault();
            // The result is null when the employee has no statement. The type is fetched only when
            // a RemoteWorkTypeID is set; otherwise RemoteWorkType stays as read.
            if (statement?.RemoteWorkTypeID != null)
                statement.RemoteWorkType = new RemoteWorkTypeProxyService(ConnectionString).GetById(statement.RemoteWorkTypeID.Value);
            return statement;
        }

        public void Save(EmployeeRemoteWorkStatement statement)
        {
            // ON CONFLICT (employeeid) needs a unique constraint on employeeid. When a row exists,
            // its four other columns are replaced by the new values, so saving twice leaves one
            // row holding the latest statement.
            using (NpgsqlConnection connection = OpenConnection())
                connection.Execute("INSERT INTO \"employeeremoteworkstatement\" (employeeid, isvalid, datefrom, remoteworkaddress, remoteworktypeid) " +
                    "VALUES (@EmployeeID, @IsValid, @DateFrom, @RemoteWorkAddress, @RemoteWorkTypeID) ON CONFLICT (employeeid) DO UPDATE SET isvalid = excluded.isvalid, " +
                    "datefrom = excluded.datefrom, remoteworkaddress = excluded.remoteworkaddress, remoteworktypeid = excluded.remoteworktypeid",
                    new { statement.EmployeeID, statement.IsValid, statement.DateFrom, statement.RemoteWorkAddress, statement.RemoteWorkTypeID });
        }
    }
}
