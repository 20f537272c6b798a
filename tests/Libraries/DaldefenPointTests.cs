/*
 * Runs the Daldefen point server, async client and broadcast client over loopback, and the AES-128
 * CBC encryptor and decryptor on their own. The socket tests take a port from TestApp.FreePort.
 * Their DataReceived handlers record the decoded text and set a wait handle, and each wait gives
 * up after five seconds. Every endpoint is stopped in finally, so a failed assertion still frees
 * the port. The raw TcpClient tests write frame bytes by hand to control how data reaches the
 * server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using Dratara.Infrastructure.Communication.DaldefenPoint;
using Dratara.Infrastructure.Cryptography.Aes128Cbc;
using NUnit.Framework;

namespace Daldefen.Tests.Libraries
{
    [TestFixture]
    public class DaldefenPointTests
    {
        /// <summary>
        /// Sixteen bytes, the key length AES-128 takes.
        /// </summary>
        private static readonly byte[] Key = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };

        /// <summary>
        /// Decodes a payload with the encoding the event itself carries; any other EventArgs type
        /// throws InvalidCastException at the cast.
        /// </summary>
        private static string Text(EventArgs e)
        {
            var args = (DaldefenPointDataReceivedEventArgs)e;
            return args.Encoding.GetString(args.Data);
        }

        [TestCase(false)]
        [TestCase(true)]
        public void ServerAndClient_ExchangeFrames(bool encrypted)
        {
            // Both TestCase rows share this setup and differ only in Enabled; server and client
            // get the same configuration and key.
            var encryption = new EncryptionConfiguration { Enabled = encrypted, Key = Key };
            var port = TestApp.FreePort();
            var server = new Server(IPAddress.Loopback, port, encryption);
            string serverGot = null, clientGot = null;
            var connected = new ManualResetEventSlim();
            var answered = new ManualResetEventSlim();
            // Six raw bytes that begin like the other tests' frames go to each socket, bypassing
            // the server's framing, before the real reply; clientGot is overwritten by every
            // client event, so the assertion expects the reply to be what arrives.
            server.DataReceived += (s, e) =>
            {
                serverGot = Text(e);
                foreach (var tcpClient in server.TcpClients)
                    tcpClient.GetStream().Write(new byte[] { 0x0C, 0x00, 0xFF, 0xFF, 0xFF, 0x7F }, 0, 6);
                server.Write("Odpowiedź łąka");
            };
            server.Start();
            var client = new AsyncClient(IPAddress.Loopback, port, encryption);
            client.Connected += (s, e) => connected.Set();
            client.DataReceived += (s, e) => { clientGot = Text(e); answered.Set(); };
            try
            {
                // Writing waits for the Connected event, not just for Connect to return.
                client.Connect();
                Assert.That(connected.Wait(5000), Is.True);
                // The Polish letters check that non-ASCII text survives the round trip both ways.
                Assert.That(client.Write("Zażółć"), Is.True);
                Assert.That(answered.Wait(5000), Is.True);
                Assert.That(serverGot, Is.EqualTo("Zażółć"));
                Assert.That(clientGot, Is.EqualTo("Odpowiedź łąka"));
            }
            finally
            {
                client.Disconnect();
                server.Stop();
            }
        }

        [Test]
        public void Server_JoinsFrameSplitAcrossReads_AndSkipsBytesBeforeIt()
        {
            var port = TestApp.FreePort();
            var server = new Server(IPAddress.Loopback, port, new EncryptionConfiguration());
            string got = null;
            var received = new ManualResetEventSlim();
            server.DataReceived += (s, e) => { got = Text(e); received.Set(); };
            server.Start();
            try
            {
                // NoDelay turns off Nagle's algorithm, so each Write is sent at once rather than
                // merged with the next.
                using (var raw = new TcpClient { NoDelay = true })
                {
                    raw.Connect(IPAddress.Loopback, port);
                    var stream = raw.GetStream();
                    // 0x55 precedes the frame and must be skipped; this write stops inside the
                    // header, so the server has to keep the incomplete frame until the rest
                    // arrives.
                    stream.Write(new byte[] { 0x55, 0x0C, 0x00, 0x03, 0x00 }, 0, 5);
                    // The pause makes separate reads likely; TCP itself does not promise that the
                    // two writes arrive apart.
                    Thread.Sleep(200);
                    stream.Write(new byte[] { 0x00, 0x00, (byte)'a', (byte)'b', (byte)'c' }, 0, 5);
                    Assert.That(received.Wait(5000), Is.True);
                }
                Assert.That(got, Is.EqualTo("abc"));
            }
            finally
            {
                server.Stop();
            }
        }

        [Test]
        public void Server_KeepsEachClientsPartialFrameToItself()
        {
            var port = TestApp.FreePort();
            var server = new Server(IPAddress.Loopback, port, new EncryptionConfiguration());
            var got = new List<string>();
            var received = new CountdownEvent(2);
            server.DataReceived += (s, e) => { lock (got) got.Add(Text(e)); received.Signal(); };
            server.Start();
            try
            {
                using (var first = new TcpClient { NoDelay = true })
                using (var second = new TcpClient { NoDelay = true })
                {
                    first.Connect(IPAddress.Loopback, port);
                    second.Connect(IPAddress.Loopback, port);
                    // The first client leaves a frame open on its connection, with only 'a' of its
                    // payload sent.
                    first.GetStream().Write(new byte[] { 0x0C, 0x00, 0x03, 0x00, 0x00, 0x00, (byte)'a' }, 0, 7);
                    Thread.Sleep(200);
                    // The second client's raw bytes and its complete 'xyz' frame arrive while that
                    // frame is pending; they must not join the first client's bytes.
                    second.GetStream().Write(new byte[] { 0x0C, 0x00, 0xFF, 0xFF, 0xFF, 0x7F }, 0, 6);
                    second.GetStream().Write(new byte[] { 0x0C, 0x00, 0x03, 0x00, 0x00, 0x00, (byte)'x', (byte)'y', (byte)'z' }, 0, 9);
                    Thread.Sleep(200);
                    // These must finish 'abc' from the bytes held for the first connection only.
                    first.GetStream().Write(new byte[] { (byte)'b', (byte)'c' }, 0, 2);
                    Assert.That(received.Wait(5000), Is.True);
                }
                // EquivalentTo ignores order, since either connection's frame may be raised first.
                Assert.That(got, Is.EquivalentTo(new[] { "abc", "xyz" }));
            }
            finally
            {
                server.Stop();
            }
        }

        [Test]
        public void Decrypt_RestoresData_OnlyWithTheSameKey()
        {
            var data = new byte[] { 1, 2, 3, 4, 5 };
            var cipher = new Encryptor().Encrypt(data, Key);
            Assert.That(new Decryptor().Decrypt(cipher, Key), Is.EqualTo(data));

            // Flipping the copy's first byte (1 becomes 0xFE) leaves Key itself intact.
            var wrongKey = (byte[])Key.Clone();
            wrongKey[0] ^= 0xFF;
            byte[] wrong = null;
            // Under a wrong key, CBC decryption usually fails the padding check and throws, but it
            // can end in valid-looking padding and return bytes; either way the test passes only
            // if the data is not restored.
            try
            {
                wrong = new Decryptor().Decrypt(cipher, wrongKey);
            }
            catch (CryptographicException)
            {
            }
            Assert.That(wrong, Is.Not.EqualTo(data));
        }

        [Test]
        public void BroadcastClient_HearsItsOwnLoopbackBroadcast()
        {
            var port = TestApp.FreePort();
            // 127.0.0.1 with mask 255.0.0.0 broadcasts to 127.255.255.255: this machine only.
            var broadcast = new BroadcastClient(IPAddress.Loopback, IPAddress.Parse("255.0.0.0"), port);
            string got = null;
            var received = new ManualResetEventSlim();
            broadcast.DataReceived += (s, e) => { got = broadcast.Encoding.GetString(((DaldefenPointDataReceivedEventArgs)e).Data); received.Set(); };
            try
            {
                // The test expects the client to receive its own datagram on the port it sends to.
                broadcast.Send("Kto tam?");
                Assert.That(received.Wait(5000), Is.True);
                Assert.That(got, Is.EqualTo("Kto tam?"));
            }
            finally
            {
                broadcast.Stop();
            }
        }
    }
}
