// Stand-in for one terminal on the network (a real one can't be had here), speaking the frames of
// the DaldefenPoint library (Dratara.Infrastructure.Communication.DaldefenPoint). It listens on this machine only:
//   TCP 127.0.0.1:<port> (first argument, default 47121): a "TEST" frame is answered "OK <TAID>";
//   UDP <discovery port> (47120, the program's TerminalDiscoveryPort): a "FIND" datagram is
//   answered "TERMINAL <TAID> <port> <name>" to the asker's discovery port.
// TAID (second argument, default T0001) and name (third, default "Terminal") say who it is.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dratara.Infrastructure.Communication.DaldefenPoint;

namespace TerminalStandIn
{
    internal static class Program
    {
        private const int DiscoveryPort = 47120;

        private static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 47121;
            var taid = args.Length > 1 ? args[1] : "T0001";
            var name = args.Length > 2 ? args[2] : "Terminal";
            var encoding = Encoding.GetEncoding("windows-1250");

            var server = new Server(IPAddress.Loopback, port, new EncryptionConfiguration { Enabled = false });
            server.DataReceived += (sender, e) =>
            {
                var request = encoding.GetString(((DaldefenPointDataReceivedEventArgs)e).Data);
                Console.WriteLine("{0}: {1}", DateTime.Now.ToString("HH:mm:ss"), request);
                if (request == "TEST")
                {
                    server.Write("OK " + taid);
                }
            };
            server.Start();

            using (var udp = new UdpClient())
            {
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udp.Client.Bind(new IPEndPoint(IPAddress.Any, DiscoveryPort));
                Console.WriteLine("Terminal stand-in {0} on 127.0.0.1:{1}, discovery on UDP {2}", taid, port, DiscoveryPort);
                while (true)
                {
                    var asker = new IPEndPoint(IPAddress.Any, 0);
                    var request = encoding.GetString(udp.Receive(ref asker));
                    if (request != "FIND")
                    {
                        continue;
                    }
                    var reply = encoding.GetBytes(string.Format("TERMINAL {0} {1} {2}", taid, port, name));
                    udp.Send(reply, reply.Length, new IPEndPoint(asker.Address, DiscoveryPort));
                    Console.WriteLine("{0}: discovery from {1}", DateTime.Now.ToString("HH:mm:ss"), asker.Address);
                }
            }
        }
    }
}
