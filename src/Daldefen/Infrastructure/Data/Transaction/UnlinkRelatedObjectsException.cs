using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>
    /// Thrown when an object can't be deleted because other objects refer to it and unlinking them
    /// failed or was not allowed.
    /// </summary>
    [Serializable]
    public class UnlinkRelatedObjectsException : Exception
    {
        public UnlinkRelatedObjectsException()
        {
        }

        public UnlinkRelatedObjectsException(string message) : base(message)
        {
        }

        public UnlinkRelatedObjectsException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
