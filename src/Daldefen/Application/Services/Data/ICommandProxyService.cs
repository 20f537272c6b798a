using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The data service of Command records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICommandProxyService
    {
        IList<Command> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        Command GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(Command entity);

        void Update(Command entity);

        void Delete(Command entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
