/*
 * Reads operator sessions from the table "operatorsession", each joined to its operator for the
 * name. GetAll lists the newest start date first, and id breaks ties between equal start dates.
 */
using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The rows of "operatorsession", each with its operator's name, the latest first.
    /// </summary>
    public class OperatorSessionProxyService : DapperProxyService<OperatorSession>, IOperatorSessionProxyService
    {
        public OperatorSessionProxyService(string connectionString)
            : base(connectionString, "operatorsession")
        {
        }

        /// <summary>
        /// The inner JOIN adds the column operatorname and leaves out any session whose operatorid
        /// matches no operator row.
        /// </summary>
        protected override string SelectSql => "SELECT s.*, o.name AS operatorname FROM \"operatorsession\" s JOIN \"operator\" o ON o.id = s.operatorid";

        public override IList<OperatorSession> GetAll()
        {
            return Query(null, null, "q.startdate DESC, q.id DESC");
        }
    }
}
