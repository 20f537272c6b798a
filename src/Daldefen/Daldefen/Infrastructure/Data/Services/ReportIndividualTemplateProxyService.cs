/*
 * Reads and writes ReportIndividualTemplate entities through the shared Dapper base class, which
 * is given the table name "reportindividualtemplate"; all of its behaviour comes from that base
 * class.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The ReportIndividualTemplate rows of the table "reportindividualtemplate".
    /// </summary>
    public class ReportIndividualTemplateProxyService : DapperProxyService<ReportIndividualTemplate>, IReportIndividualTemplateProxyService
    {
        public ReportIndividualTemplateProxyService(string connectionString)
            : base(connectionString, "reportindividualtemplate")
        {
        }
    }
}
