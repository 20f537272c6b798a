/*
 * Keeps an export format and its items together as one unit. The base class handles the format
 * row, and SaveItems rewrites the items in "exportentryformatitem" after each add, update or
 * delete. Each step opens its own connection, and no transaction spans both the format and its
 * items.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The ExportEntryFormat rows of the table "exportentryformat"; a format read by its ID comes
    /// with its items (in their order), adding or updating one stores its items with it, and
    /// deleting one deletes them.
    /// </summary>
    public class ExportEntryFormatProxyService : DapperProxyService<ExportEntryFormat>, IExportEntryFormatProxyService
    {
        public ExportEntryFormatProxyService(string connectionString)
            : base(connectionString, "exportentryformat")
        {
        }

        public override ExportEntryFormat GetById(int id)
        {
            ExportEntryFormat format = base.GetById(id);
            // Items are loaded only for a format that was found, ordered by orderindex. A missing
            // ID returns null.
            if (format != null)
            {
                using (NpgsqlConnection connection = OpenConnection())
                    format.ExportEntryFormatItems = connection.Query<ExportEntryFormatItem>(
                        "SELECT * FROM \"exportentryformatitem\" WHERE exportentryformatid = @id ORDER BY orderindex", new { id }).ToList();
            }
            return format;
        }

        public override int Add(ExportEntryFormat entity)
        {
            // The items are tied to the new ID returned by base.Add, not to entity.ID.
            int id = base.Add(entity);
            SaveItems(id, entity.ExportEntryFormatItems);
            return id;
        }

        public override void Update(ExportEntryFormat entity)
        {
            base.Update(entity);
            SaveItems(entity.ID, entity.ExportEntryFormatItems);
        }

        public override void Delete(ExportEntryFormat entity, bool autoUnlink, bool ignoreConcurrency)
        {
            base.Delete(entity, autoUnlink, ignoreConcurrency);
            // Passing null makes SaveItems only delete, so the format's items are removed after
            // the format.
            SaveItems(entity.ID, null);
        }

        private void SaveItems(int formatId, IEnumerable<ExportEntryFormatItem> items)
        {
            using (NpgsqlConnection connection = OpenConnection())
            {
                // Every save first deletes all of the format's items and then inserts the given
                // ones as new rows. Items missing from the list are therefore dropped.
                connection.Execute("DELETE FROM \"exportentryformatitem\" WHERE exportentryformatid = @formatId", new { formatId });
                // A null list counts as empty. Each item is a separate INSERT in list order; for
                // example, three items give one DELETE and three INSERTs.
                foreach (ExportEntryFormatItem item in items ?? new List<ExportEntryFormatItem>())
                    connection.Execute("INSERT INTO \"exportentryformatitem\" (exportentryformatid, type, orderindex, dynamicname, value) VALUES (@formatId, @Type, @OrderIndex, @DynamicName, @Value)",
                        new { formatId, item.Type, item.OrderIndex, item.DynamicName, item.Value });
            }
        }
    }
}
