using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of ReportGroupTemplate records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IReportGroupTemplateProxyService
    {
        IList<ReportGroupTemplate> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        ReportGroupTemplate GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(ReportGroupTemplate entity);

        void Update(ReportGroupTemplate entity);

        void Delete(ReportGroupTemplate entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
