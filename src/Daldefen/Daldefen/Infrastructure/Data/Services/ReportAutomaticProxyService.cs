/*
 * Reads and writes ReportAutomatic entities through the shared Dapper base class, which is given
 * the table name "reportautomatic"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The ReportAutomatic rows of the table "reportautomatic".
    /// </summary>
    public class ReportAutomaticProxyService : DapperProxyService<ReportAutomatic>, IReportAutomaticProxyService
    {
        public ReportAutomaticProxyService(string connectionString)
            : base(connectionString, "reportautomatic")
        {
        }
    }
}
