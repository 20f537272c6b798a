using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of ExportEntryFormat records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IExportEntryFormatProxyService
    {
        IList<ExportEntryFormat> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        ExportEntryFormat GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(ExportEntryFormat entity);

        void Update(ExportEntryFormat entity);

        void Delete(ExportEntryFormat entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
