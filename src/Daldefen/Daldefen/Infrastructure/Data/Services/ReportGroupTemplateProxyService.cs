/*
 * Reads and writes ReportGroupTemplate entities through the shared Dapper base class, which is
 * given the table name "reportgrouptemplate"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The ReportGroupTemplate rows of the table "reportgrouptemplate".
    /// </summary>
    public class ReportGroupTemplateProxyService : DapperProxyService<ReportGroupTemplate>, IReportGroupTemplateProxyService
    {
        public ReportGroupTemplateProxyService(string connectionString)
            : base(connectionString, "reportgrouptemplate")
        {
        }
    }
}
