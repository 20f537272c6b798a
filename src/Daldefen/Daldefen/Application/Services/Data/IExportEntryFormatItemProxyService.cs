using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of ExportEntryFormatItem records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IExportEntryFormatItemProxyService
    {
        IList<ExportEntryFormatItem> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        ExportEntryFormatItem GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(ExportEntryFormatItem entity);

        void Update(ExportEntryFormatItem entity);

        void Delete(ExportEntryFormatItem entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
