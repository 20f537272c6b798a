/*
 * Reads and writes RangeAttendanceType entities through the shared Dapper base class, which is
 * given the table name "rangeattendancetype"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The RangeAttendanceType rows of the table "rangeattendancetype".
    /// </summary>
    public class RangeAttendanceTypeProxyService : DapperProxyService<RangeAttendanceType>, IRangeAttendanceTypeProxyService
    {
        public RangeAttendanceTypeProxyService(string connectionString)
            : base(connectionString, "rangeattendancetype")
        {
        }
    }
}
