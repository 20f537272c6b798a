// Stand-in for the licensing server that the program asks for its licence (the real one can't be
// had here). It listens on this machine only and refuses every request with one reply line
// starting "REFUSED": it grants no licence and no trial, ever.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace LicensingServer
{
    internal static class Program
    {
        /// <summary>The licensing server's default port (LicensingServerSelectView.DefaultPort).</summary>
        private const int DefaultPort = 8850;

        private static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Licensing server stand-in on 127.0.0.1:{0}: refuses every request", port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => Refuse(client));
            }
        }

        private static void Refuse(TcpClient client)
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
                    if (request == null)
                    {
                        return;
                    }
                    Console.WriteLine("{0}: {1} -> refused", DateTime.Now.ToString("HH:mm:ss"), request);
                    writer.WriteLine("REFUSED no licence is available");
                }
            }
            catch (IOException)
            {
                // The client went away before the reply: nothing to refuse.
            }
        }
    }
}
