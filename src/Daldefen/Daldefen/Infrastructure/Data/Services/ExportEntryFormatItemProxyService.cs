/*
 * Gives Dapper-based access to ExportEntryFormatItem entities in the table
 * "exportentryformatitem". ExportEntryFormatProxyService also reads and rewrites these rows
 * directly for its formats.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The ExportEntryFormatItem rows of the table "exportentryformatitem".
    /// </summary>
    public class ExportEntryFormatItemProxyService : DapperProxyService<ExportEntryFormatItem>, IExportEntryFormatItemProxyService
    {
        public ExportEntryFormatItemProxyService(string connectionString)
            : base(connectionString, "exportentryformatitem")
        {
        }
    }
}
