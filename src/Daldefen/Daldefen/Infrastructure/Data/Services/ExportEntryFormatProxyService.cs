using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The ExportEntryFormat rows of the table "exportentryformat".
    /// </summary>
    public class ExportEntryFormatProxyService : DapperProxyService<ExportEntryFormat>, IExportEntryFormatProxyService
    {
        public ExportEntryFormatProxyService(string connectionString)
            : base(connectionString, "exportentryformat")
        {
        }
    }
}
