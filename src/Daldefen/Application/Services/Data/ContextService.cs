/*
 * Reports whether a connection can be opened with the given string. The listed failure kinds
 * become false, and any other exception propagates to the caller.
 */
using System;
using System.Data.Common;
using Npgsql;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Tests connections to the data source. PostgreSQL (Npgsql) serves every provider name.
    /// </summary>
    public class ContextService : IContextService
    {
        public bool TestConnection(string connectionString, string providerName)
        {
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
                {
                    // The connection is opened only to prove it works; leaving the using block
                    // closes it at once.
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex) when (ex is DbException || ex is ArgumentException || ex is InvalidOperationException || ex is TimeoutException || ex is System.Net.Sockets.SocketException)
            {
                return false;
            }
        }
    }
}
