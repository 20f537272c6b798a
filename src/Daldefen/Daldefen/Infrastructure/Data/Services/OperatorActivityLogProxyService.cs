using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The OperatorActivityLog rows of the table "operatoractivitylog".
    /// </summary>
    public class OperatorActivityLogProxyService : DapperProxyService<OperatorActivityLog>, IOperatorActivityLogProxyService
    {
        public OperatorActivityLogProxyService(string connectionString)
            : base(connectionString, "operatoractivitylog")
        {
        }
    }
}
