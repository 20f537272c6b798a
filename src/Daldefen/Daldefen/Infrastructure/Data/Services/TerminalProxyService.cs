/*
 * Stores and reads Terminal entities through the shared Dapper proxy base class, adding no
 * behaviour of its own.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The Terminal rows of the table "terminal".
    /// </summary>
    public class TerminalProxyService : DapperProxyService<Terminal>, ITerminalProxyService
    {
        /// <summary>
        /// The table name is fixed here; the caller supplies only the connection string.
        /// </summary>
        public TerminalProxyService(string connectionString)
            : base(connectionString, "terminal")
        {
        }
    }
}
