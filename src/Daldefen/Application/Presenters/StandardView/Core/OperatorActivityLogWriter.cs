using System;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Writes the logged-in operator's action on a record (added, edited, deleted, …) to the
    /// operator activity log: when, on which workstation, the command, the object and its name.
    /// </summary>
    public static class OperatorActivityLogWriter
    {
        public static void Write(IServiceProvider services, short commandCode, short objectCode, EntityBase entity, string details = null)
        {
            Operator currentOperator = services.GetService<ISessionService>()?.CurrentOperator;
            IOperatorActivityLogProxyService log = services.GetService<IServerProxy>()?.GetService<IOperatorActivityLogProxyService>();
            if (currentOperator == null || log == null || entity == null)
                return;

            log.Add(new OperatorActivityLog
            {
                Timestamp = DateTime.Now,
                OperatorID = currentOperator.ID,
                CommandCode = commandCode,
                ObjectCode = objectCode,
                ObjectID = entity.ID,
                ObjectDescription = entity.ToString(),
                Details = details ?? entity.GetType().Name,
                Hostname = Environment.MachineName,
            });
        }
    }
}
