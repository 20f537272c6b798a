using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>
    /// Thrown when the transaction that deletes an object fails and is rolled back.
    /// </summary>
    [Serializable]
    public class DatabaseDeleteTransactionException : Exception
    {
        public DatabaseDeleteTransactionException()
        {
        }

        public DatabaseDeleteTransactionException(string message) : base(message)
        {
        }

        public DatabaseDeleteTransactionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
