using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of ReportIndividualTemplate records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IReportIndividualTemplateProxyService
    {
        IList<ReportIndividualTemplate> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        ReportIndividualTemplate GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(ReportIndividualTemplate entity);

        void Update(ReportIndividualTemplate entity);

        void Delete(ReportIndividualTemplate entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
