/*
 * Adds no behaviour of its own, so every Command read and write is the one inherited from
 * DapperProxyService.
 */
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The Command rows of the table "command".
    /// </summary>
    public class CommandProxyService : DapperProxyService<Command>, ICommandProxyService
    {
        /// <summary>
        /// Hands the connection string and the table name to the base class; nothing else is set up
        /// here.
        /// </summary>
        public CommandProxyService(string connectionString)
            : base(connectionString, "command")
        {
        }
    }
}
