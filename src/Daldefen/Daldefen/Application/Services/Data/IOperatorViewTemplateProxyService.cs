using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of OperatorViewTemplate records.
    /// </summary>
    public interface IOperatorViewTemplateProxyService
    {
        IList<OperatorViewTemplate> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        OperatorViewTemplate GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(OperatorViewTemplate entity);

        void Update(OperatorViewTemplate entity);

        void Delete(OperatorViewTemplate entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
