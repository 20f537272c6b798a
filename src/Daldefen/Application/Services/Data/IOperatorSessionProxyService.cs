using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The operators' sessions, the latest first.
    /// </summary>
    public interface IOperatorSessionProxyService
    {
        IList<OperatorSession> GetAll();

        OperatorSession GetById(int id);

        /// <summary>Stores a new session and returns its id.</summary>
        int Add(OperatorSession session);
    }
}
