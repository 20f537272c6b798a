using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Core;

namespace Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter
{
    /// <summary>
    /// The channel to a communication service over TCP, one line a call: the program sends a
    /// command line ("STATUS", "SEND_CONFIGURATION 3", ...) and the service answers one line,
    /// "OK ..." when it did what was asked. A service that does not answer within the timeouts is
    /// unavailable. Discovery asks with a "DISCOVER" datagram on the discovery address and port
    /// (App.config); each service answers "SERVER port".
    /// </summary>
    public class TcpCommunicationServiceChannelManager : ICommunicationServiceChannelManger
    {
        public async Task<CommunicationServiceConnectionStatus> GetCommunicationServiceStatus(CommunicationServiceInfo communicationServiceInfo)
        {
            string reply;
            try
            {
                reply = await SendCommand(communicationServiceInfo, "STATUS");
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is TimeoutException)
            {
                return new CommunicationServiceConnectionStatus(false, false, null);
            }

            // "OK <version> [<database>]": without a database the service reaches none.
            string[] parts = reply.Split(' ');
            if (parts[0] != "OK" || parts.Length < 2)
                return new CommunicationServiceConnectionStatus(false, false, null);
            string database = parts.Length > 2 ? parts[2] : null;
            return new CommunicationServiceConnectionStatus(true, database != null, new CommunicationServiceServerInfo(database, parts[1]));
        }

        /// <summary>
        /// Sends one command line and returns the service's answer line; throws when the service
        /// does not answer (IOException, SocketException, TimeoutException).
        /// </summary>
        public async Task<string> SendCommand(CommunicationServiceInfo communicationServiceInfo, string command)
        {
            using (var client = new TcpClient())
            {
                Task connecting = client.ConnectAsync(communicationServiceInfo.ServiceAddress, communicationServiceInfo.ServicePort);
                if (await Task.WhenAny(connecting, Task.Delay(communicationServiceInfo.OpenTimeout)) != connecting)
                    throw new TimeoutException();
                await connecting;

                client.SendTimeout = (int)communicationServiceInfo.SendTimeout.TotalMilliseconds;
                client.ReceiveTimeout = (int)communicationServiceInfo.ReceiveTimeout.TotalMilliseconds;
                NetworkStream stream = client.GetStream();
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                await writer.WriteLineAsync(command);
                await writer.FlushAsync();

                Task<string> reading = new StreamReader(stream, Encoding.UTF8).ReadLineAsync();
                if (await Task.WhenAny(reading, Task.Delay(communicationServiceInfo.ReceiveTimeout)) != reading)
                    throw new TimeoutException();
                return await reading ?? throw new IOException("The communication service closed the connection.");
            }
        }

        /// <summary>
        /// The services that answer the discovery datagram within the timeout: address and port.
        /// </summary>
        public async Task<IList<Tuple<string, int>>> DiscoverCommunicationServices(TimeSpan timeout)
        {
            var found = new List<Tuple<string, int>>();
            IPAddress address = IPAddress.Parse(ConfigurationManager.AppSettings["CommunicationServerDiscoveryAddress"]);
            int port = int.Parse(ConfigurationManager.AppSettings["CommunicationServerDiscoveryPort"]);
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)) { EnableBroadcast = true })
            {
                byte[] request = Encoding.UTF8.GetBytes("DISCOVER");
                await udp.SendAsync(request, request.Length, new IPEndPoint(address, port));
                Task deadline = Task.Delay(timeout);
                while (true)
                {
                    Task<UdpReceiveResult> receiving = udp.ReceiveAsync();
                    if (await Task.WhenAny(receiving, deadline) != receiving)
                        break;
                    UdpReceiveResult result = await receiving;
                    string[] reply = Encoding.UTF8.GetString(result.Buffer).Split(' ');
                    int servicePort;
                    if (reply.Length == 2 && reply[0] == "SERVER" && int.TryParse(reply[1], out servicePort))
                        found.Add(Tuple.Create(result.RemoteEndPoint.Address.ToString(), servicePort));
                }
            }
            return found;
        }
    }
}
