using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of ReportAutomatic records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IReportAutomaticProxyService
    {
        IList<ReportAutomatic> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        ReportAutomatic GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(ReportAutomatic entity);

        void Update(ReportAutomatic entity);

        void Delete(ReportAutomatic entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
