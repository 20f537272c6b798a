/*
 * Gives Dapper-based access to EventType entities in the table "eventtype". The DapperProxyService
 * base supplies every operation from this table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EventType rows of the table "eventtype".
    /// </summary>
    public class EventTypeProxyService : DapperProxyService<EventType>, IEventTypeProxyService
    {
        public EventTypeProxyService(string connectionString)
            : base(connectionString, "eventtype")
        {
        }
    }
}
