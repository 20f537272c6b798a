// Stand-in for a communication server, the service that commands the terminals (the real one can't
// be had here). It listens on this machine only, at the port a communication server's record names
// (first argument, default 9090), and speaks a line protocol: each connection sends one line and
// gets one line back.
//   STATUS                -> "OK <version> <database>" (the database it serves: second argument;
//                            without one it answers "OK <version>", not connected to a database)
//   any other command     -> "OK <command>" (acknowledged and logged); it has no terminals behind
//                            it, so READ_EVENTS reads none ("OK READ_EVENTS 0")
// A "DISCOVER" datagram on UDP port 9091 (the program's CommunicationServerDiscoveryPort) is
// answered with "SERVER <port>": that is how the program's discovery finds it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace CommunicationServerStandIn
{
    internal static class Program
    {
        private const int DefaultPort = 9090;

        private const int DiscoveryPort = 9091;

        private static string _version;
        private static string _database;

        private static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            _database = args.Length > 1 ? args[1] : null;
            _version = args.Length > 2 ? args[2] : Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(() => AnswerDiscovery(port));
            Console.WriteLine("Communication server stand-in on 127.0.0.1:{0}, version {1}, database {2}", port, _version, _database ?? "(none)");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => Answer(client));
            }
        }

        private static void Answer(TcpClient client)
        {
            try
            {
                using (client)
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true })
                {
                    client.ReceiveTimeout = 5000;
                    var request = reader.ReadLine();
                    if (string.IsNullOrWhiteSpace(request))
                    {
                        return;
                    }
                    var command = request.Split(' ')[0];
                    string reply;
                    if (command == "STATUS")
                    {
                        reply = _database == null ? "OK " + _version : string.Format("OK {0} {1}", _version, _database);
                    }
                    else if (command == "READ_EVENTS")
                    {
                        reply = "OK READ_EVENTS 0";
                    }
                    else
                    {
                        reply = "OK " + command;
                    }
                    Console.WriteLine("{0}: {1} -> {2}", DateTime.Now.ToString("HH:mm:ss"), request, reply);
                    writer.WriteLine(reply);
                }
            }
            catch (IOException)
            {
                // The client went away before the reply.
            }
        }

        /// <summary>Answers a "DISCOVER" datagram with the TCP port it listens on.</summary>
        private static void AnswerDiscovery(int port)
        {
            using (var udp = new UdpClient())
            {
                // Several stand-ins on one machine share the discovery port.
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udp.Client.Bind(new IPEndPoint(IPAddress.Any, DiscoveryPort));
                while (true)
                {
                    var sender = new IPEndPoint(IPAddress.Any, 0);
                    var request = Encoding.UTF8.GetString(udp.Receive(ref sender));
                    if (request.Trim() == "DISCOVER")
                    {
                        var reply = Encoding.UTF8.GetBytes("SERVER " + port);
                        udp.Send(reply, reply.Length, sender);
                        Console.WriteLine("{0}: discovery from {1}", DateTime.Now.ToString("HH:mm:ss"), sender);
                    }
                }
            }
        }
    }
}
