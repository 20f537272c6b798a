using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using NLog;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Client of the licensing server over TCP: one request line, one reply line (UTF-8).
    /// The server refuses with a reply starting "REFUSED". A licence is granted only as a licence
    /// record that this client can verify, and it knows no such record, so every reply counts as a
    /// refusal and the program runs unlicensed.
    /// </summary>
    public class RemoteLicensingService : ILicensingService, IRemoteLicensingServiceStatus
    {
        private const int TimeoutMilliseconds = 2000;
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly string _host;
        private readonly int _port;

        public RemoteLicensingService(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public string ServiceAddress => _host + ":" + _port;

        public LicensingServiceStatus GetCurrentServiceStatus()
        {
            try
            {
                using (Connect())
                {
                    return new LicensingServiceStatus(true, ServiceAddress, null);
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is TimeoutException)
            {
                return new LicensingServiceStatus(false, ServiceAddress, ex.Message);
            }
        }

        public string RefusalReason { get; private set; }

        public LicenseInfo GetLicenseInfo()
        {
            Ask("GET_LICENSE");
            Logger.Warn("Licensing server {0} granted no licence: {1}", ServiceAddress, RefusalReason);
            return null;
        }

        /// <summary>
        /// Sends "ORDER_TRIAL" and the order on one line; the order is taken unless the server
        /// refuses it.
        /// </summary>
        public bool OrderTrialLicense(string orderText)
        {
            string reply = Ask("ORDER_TRIAL " + orderText.Replace("\r", "").Replace('\n', '\t'));
            Logger.Info("Licensing server {0} answered the trial order: {1}", ServiceAddress, RefusalReason);
            return reply != null && !reply.StartsWith("REFUSED");
        }

        /// <summary>
        /// Sends one request; the reply, or null when the server can't be reached (RefusalReason
        /// says why).
        /// </summary>
        private string Ask(string request)
        {
            try
            {
                string reply = Request(request);
                RefusalReason = reply ?? "(no reply)";
                return reply;
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is TimeoutException)
            {
                RefusalReason = ex.Message;
                return null;
            }
        }

        private string Request(string request)
        {
            using (var client = Connect())
            using (var stream = client.GetStream())
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true })
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                writer.WriteLine(request);
                return reader.ReadLine();
            }
        }

        private TcpClient Connect()
        {
            var client = new TcpClient { ReceiveTimeout = TimeoutMilliseconds, SendTimeout = TimeoutMilliseconds };
            try
            {
                if (!client.ConnectAsync(_host, _port).Wait(TimeoutMilliseconds))
                {
                    throw new TimeoutException("No answer from " + ServiceAddress);
                }
                return client;
            }
            catch (AggregateException ex) when (ex.InnerException is SocketException socketException)
            {
                client.Dispose();
                throw socketException;
            }
            catch
            {
                client.Dispose();
                throw;
            }
        }
    }
}
