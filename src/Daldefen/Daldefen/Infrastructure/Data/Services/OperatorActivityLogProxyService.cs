/*
 * Attaches each activity log entry's Operator after reading, for both GetAll and GetById. It loads
 * all operators once per call and matches them to entries on OperatorID.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The OperatorActivityLog rows of the table "operatoractivitylog", each with its operator.
    /// </summary>
    public class OperatorActivityLogProxyService : DapperProxyService<OperatorActivityLog>, IOperatorActivityLogProxyService
    {
        public OperatorActivityLogProxyService(string connectionString)
            : base(connectionString, "operatoractivitylog")
        {
        }

        public override IList<OperatorActivityLog> GetAll()
        {
            return WithOperators(base.GetAll());
        }

        public override OperatorActivityLog GetById(int id)
        {
            // The single entry is wrapped in a list so that WithOperators can be reused. A missing
            // ID filters down to an empty list, so the method returns null.
            return WithOperators(new[] { base.GetById(id) }.Where(entry => entry != null).ToList()).FirstOrDefault();
        }

        private IList<OperatorActivityLog> WithOperators(IList<OperatorActivityLog> entries)
        {
            Dictionary<int, Operator> operators = new OperatorProxyService(ConnectionString).GetAll().ToDictionary(o => o.ID);
            foreach (OperatorActivityLog entry in entries)
            {
                Operator entryOperator;
                // An operator that is not found still yields an Operator holding just the ID, so
                // Operator is never null after this loop.
                entry.Operator = operators.TryGetValue(entry.OperatorID, out entryOperator) ? entryOperator : new Operator { ID = entry.OperatorID };
            }
            return entries;
        }
    }
}
