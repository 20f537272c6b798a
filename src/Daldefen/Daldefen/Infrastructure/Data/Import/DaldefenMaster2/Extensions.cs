/*
 * Opens and closes an importer's shared DbConnection only when needed, so nested reads, as in the
 * calendar importer, reuse one open connection.
 */
using System.Data;
using System.Data.OleDb;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public static class Extensions
    {
        /// <summary>
        /// An empty connection string makes both helpers return without touching the connection. A
        /// null DbConnection throws.
        /// </summary>
        public static void TryOpenConnection(this ABCAccessDbImporter dbImporter)
        {
            if (dbImporter.DbConnection.ConnectionString == "")
            {
                return;
            }
            if (dbImporter.DbConnection.State != System.Data.ConnectionState.Open)
            {
                dbImporter.DbConnection.Open();
            }
        }

        /// <summary>
        /// Closes only an open connection, so a second call, or a call on a connection never
        /// opened, does nothing.
        /// </summary>
        public static void TryCloseConnection(this ABCAccessDbImporter dbImporter)
        {
            if (dbImporter.DbConnection.ConnectionString == "")
            {
                return;
            }
            if (dbImporter.DbConnection.State == ConnectionState.Open)
            {
                dbImporter.DbConnection.Close();
            }
        }
    }
}
