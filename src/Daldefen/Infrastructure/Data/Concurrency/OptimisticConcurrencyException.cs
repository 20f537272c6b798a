using System;

namespace Dratara.Infrastructure.Data.Concurrency
{
    /// <summary>
    /// Thrown when an object was changed or deleted by someone else since it was read, so saving
    /// or deleting the copy read earlier would overwrite that change.
    /// </summary>
    [Serializable]
    public class OptimisticConcurrencyException : Exception
    {
        public OptimisticConcurrencyException()
        {
        }

        public OptimisticConcurrencyException(string message) : base(message)
        {
        }

        public OptimisticConcurrencyException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
