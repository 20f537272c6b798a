/*
 * Reads and writes OperatorViewTemplate entities through the shared Dapper base class, which is
 * given the table name "operatorviewtemplate"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The OperatorViewTemplate rows of the table "operatorviewtemplate".
    /// </summary>
    public class OperatorViewTemplateProxyService : DapperProxyService<OperatorViewTemplate>, IOperatorViewTemplateProxyService
    {
        public OperatorViewTemplateProxyService(string connectionString)
            : base(connectionString, "operatorviewtemplate")
        {
        }
    }
}
