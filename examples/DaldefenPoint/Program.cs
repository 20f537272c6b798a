/*
 * Each exchange runs on the main thread and waits on ManualResetEvents that the event handlers
 * set. Every wait times out after 5000 ms, so a lost reply prints False instead of hanging. Server
 * and client get the same EncryptionConfiguration, so both sides use the same framing.
 */
using System;
using System.Net;
using System.Threading;
using Dratara.Infrastructure.Communication.DaldefenPoint;

namespace DaldefenPointExample
{
    /// <summary>
    /// Runs a terminal server and a client on 127.0.0.1: the client sends a frame, the server
    /// answers, first in plain text and then AES-encrypted; then a broadcast client sends to the
    /// loopback broadcast address 127.255.255.255 and hears its own datagram.
    /// </summary>
    internal static class Program
    {
        private const int Port = 47120;

        private static void Main()
        {
            Exchange(new EncryptionConfiguration { Enabled = false });
            // A 16-byte key, the AES-128 size.
            Exchange(new EncryptionConfiguration { Enabled = true, Key = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 } });
            Broadcast();
        }

        private static void Exchange(EncryptionConfiguration encryption)
        {
            var answered = new ManualResetEvent(false);
            var connected = new ManualResetEvent(false);
            // Every Exchange binds the same Port, so this relies on the previous call's
            // server.Stop having released it.
            var server = new Server(IPAddress.Loopback, Port, encryption);
            server.DataReceived += (sender, e) =>
            {
                var args = (DaldefenPointDataReceivedEventArgs)e;
                Console.WriteLine("Server got:  " + args.Encoding.GetString(args.Data));
                // The reply is written from inside the receive handler, once for each frame
                // received.
                server.Write("Zażółć gęślą jaźń");
            };
            // Started before the client connects, so a listener is present.
            server.Start();

            var client = new AsyncClient(IPAddress.Loopback, Port, encryption);
            client.Connected += (sender, e) => connected.Set();
            client.DataReceived += (sender, e) =>
            {
                var args = (DaldefenPointDataReceivedEventArgs)e;
                Console.WriteLine("Client got:  " + args.Encoding.GetString(args.Data));
                answered.Set();
            };
            Console.WriteLine("Encrypted: " + encryption.Enabled);
            client.Connect();
            // The wait result is ignored; after a timeout Write still runs.
            connected.WaitOne(5000);
            client.Write("Ping");
            Console.WriteLine("Answered:    " + answered.WaitOne(5000));
            client.Disconnect();
            server.Stop();
        }

        private static void Broadcast()
        {
            var heard = new ManualResetEvent(false);
            var broadcast = new BroadcastClient(IPAddress.Loopback, IPAddress.Parse("255.0.0.0"), Port);
            broadcast.DataReceived += (sender, e) =>
            {
                var args = (DaldefenPointDataReceivedEventArgs)e;
                Console.WriteLine("Broadcast from {0}: {1}", args.EndPoint, broadcast.Encoding.GetString(args.Data));
                heard.Set();
            };
            broadcast.Send("Kto jest w sieci?");
            Console.WriteLine("Heard:       " + heard.WaitOne(5000));
            broadcast.Stop();
        }
    }
}
