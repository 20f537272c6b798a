/*
 * Exposes rows of the attendancetypebase table as AttendanceTypeBase entities through the
 * DapperProxyService base, given only the connection string and table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The AttendanceTypeBase rows of the table "attendancetypebase".
    /// </summary>
    public class AttendanceTypeBaseProxyService : DapperProxyService<AttendanceTypeBase>, IAttendanceTypeBaseProxyService
    {
        public AttendanceTypeBaseProxyService(string connectionString)
            : base(connectionString, "attendancetypebase")
        {
        }
    }
}
