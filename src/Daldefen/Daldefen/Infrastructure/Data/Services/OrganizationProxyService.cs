/*
 * Reads and writes Organization entities through the shared Dapper base class, which is given the
 * table name "organization"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The Organization rows of the table "organization".
    /// </summary>
    public class OrganizationProxyService : DapperProxyService<Organization>, IOrganizationProxyService
    {
        public OrganizationProxyService(string connectionString)
            : base(connectionString, "organization")
        {
        }
    }
}
