/*
 * Checks whether a column exists in an Access table by running a SELECT over a subclass-supplied
 * connection, and builds Jet OLE DB connections to password-protected Access files.
 */
using System.Data.OleDb;
using Dratara.Daldefen.Domain.ImportAndExport;
using System;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    public abstract class ABCAccessDbImporter
    {
        /// <summary>
        /// Must be open before ExistsFieldInDb is called, or the query throws and the column is
        /// reported missing.
        /// </summary>
        public abstract System.Data.OleDb.OleDbConnection DbConnection { get; set; }

        public bool ExistsFieldInDb(string fldName, string tableName)
        {
            try
            {
                using (OleDbCommand idOleDbCommand = new OleDbCommand(String.Format("SELECT {0} From {1}", fldName, tableName), DbConnection))
                    idOleDbCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Any failure counts as absent, including a missing table or a closed connection.
                return false;
            }

            return true;
        }
    }


    public static class AccessDbConnection
    {
        public static System.Data.OleDb.OleDbConnection GetConnection(string accessFileName, string dbPassword)
        {
            // The file path is quoted; the password is inserted unquoted.
            return new System.Data.OleDb.OleDbConnection(String.Format(
                "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=\"{0}\";" +
                "Persist Security Info=True;" +
                "OLE DB Services=-1;" +
                "Jet OLEDB:Database Password={1};", accessFileName, dbPassword));

        }
    }
}
