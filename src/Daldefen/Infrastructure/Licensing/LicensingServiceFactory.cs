namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Creates clients of the licensing server at the chosen host and port.
    /// </summary>
    public class LicensingServiceFactory : ILicensingServiceFactory
    {
        private readonly string _host;
        private readonly int _port;

        public LicensingServiceFactory(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public ILicensingService Create()
        {
            return new RemoteLicensingService(_host, _port);
        }
    }
}
