namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Whether the licensing server answered, at which address, and why not.
    /// </summary>
    public class LicensingServiceStatus
    {
        public LicensingServiceStatus(bool isAvailable, string serviceAddress, string details)
        {
            IsAvailable = isAvailable;
            ServiceAddress = serviceAddress;
            Details = details;
        }

        public bool IsAvailable { get; }

        /// <summary>
        /// host:port of the licensing server.
        /// </summary>
        public string ServiceAddress { get; }

        /// <summary>
        /// Why the server is not available; null when it is.
        /// </summary>
        public string Details { get; }
    }
}
