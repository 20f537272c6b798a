using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of OperatorViewFilter records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IOperatorViewFilterProxyService
    {
        IList<OperatorViewFilter> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        OperatorViewFilter GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(OperatorViewFilter entity);

        void Update(OperatorViewFilter entity);

        void Delete(OperatorViewFilter entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
