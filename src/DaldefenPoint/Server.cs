/*
 * Listens for TCP connections and exchanges the same length-prefixed, optionally encrypted frames
 * with each accepted client. Each accepted connection is wrapped in a Client, added to _clients
 * and given its own read loop. Reads from all clients are parsed one at a time under _dataLock,
 * and each client's unfinished frame bytes are kept in a dictionary keyed by its remote endpoint.
 * Frames are raised through DataReceived on thread-pool threads. Writes go to one client or are
 * broadcast to all, and a failed write completion drops that client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dratara.Infrastructure.Cryptography.Aes128Cbc;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    public class Server : IDisposable
    {
        public event EventHandler Connected;
        public event EventHandler Disconnected;
        /// <summary>
        /// Raised once per complete frame, with the sender's endpoint in the args. Handlers run on
        /// pool threads, so frames may be handled concurrently or out of order.
        /// </summary>
        public event EventHandler DataReceived;

        // Bounds what is kept of an unfinished frame; what is sent here ("TEST", "OK <TAID>") is far smaller.
        internal const int MaxFrameSize = 65536;
        private readonly TcpListener _tcpListener;
        /// <summary>
        /// Methods that add to, remove from or broadcast over this list lock the list itself;
        /// TcpClients does not.
        /// </summary>
        private readonly List<Client> _clients;
        /// <summary>
        /// Scratch field for the client being parsed. HandleIncomingData loads it from
        /// _restOfPreviousReads at the start of each call and saves it back at the end, so it
        /// carries nothing between calls itself.
        /// </summary>
        private byte[] _restOfPreviousRead;
        /// <summary>
        /// Leftover bytes per remote endpoint. An entry is set when a read ends inside a frame and
        /// removed when a read ends on a frame boundary.
        /// </summary>
        private readonly Dictionary<IPEndPoint, byte[]> _restOfPreviousReads = new Dictionary<IPEndPoint, byte[]>();
        /// <summary>
        /// Shared by every client's read loop, so parsing for all connections is serialized.
        /// </summary>
        private readonly object _dataLock = new object();
        private readonly Encoding _encoding;
        private readonly EncryptionConfiguration _encryptionConfiguration;
        /// <summary>
        /// True while Stop or Close is closing connections, so a read that then sees end of stream
        /// neither raises Disconnected nor touches the list.
        /// </summary>
        private bool _stopping;

        public Server(IPAddress localaddr, int port, EncryptionConfiguration encryptionConfiguration)
        {
            _stopping = false;
            _encryptionConfiguration = encryptionConfiguration;
            _encoding = Encoding.GetEncoding("windows-1250");
            _clients = new List<Client>();
            _tcpListener = new TcpListener(localaddr, port);
        }

        public Encoding Encoding
        {
            get { return _encoding; }
        }

        /// <summary>
        /// Walks the live list lazily without taking its lock, so a connect or disconnect during
        /// enumeration can make the enumeration throw.
        /// </summary>
        public IEnumerable<TcpClient> TcpClients
        {
            get
            {
                foreach (var clientInfo in _clients)
                {
                    yield return clientInfo.TcpClient;
                }
            }
        }

        /// <summary>
        /// Accepting starts here, and each accept callback starts the next accept.
        /// </summary>
        public void Start()
        {
            _tcpListener.Start();
            _tcpListener.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
        }

        /// <summary>
        /// Disconnects each socket and empties the list under the lock, then stops the listener.
        /// After that the pending accept fails, and starting the next accept fails too, which is
        /// only logged.
        /// </summary>
        public void Stop()
        {
            lock (_clients)
            {
                _stopping = true;
                foreach (var client in _clients)
                {
                    client.TcpClient.Client.Disconnect(false);
                }
                _clients.Clear();
            }
            _stopping = false;
            _tcpListener.Stop();
        }

        public void Write(TcpClient tcpClient, string data)
        {
            try
            {
                var bytes = Encoding.GetBytes(data);
                Write(tcpClient, bytes);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Broadcasts to every client under the list lock. If any write throws, the whole server,
        /// listener included, is stopped and the exception is rethrown.
        /// </summary>
        public void Write(string data)
        {
            try
            {
                lock (_clients)
                {
                    foreach (var client in _clients)
                    {
                        Write(client.TcpClient, data);
                    }
                }
            }
            catch (Exception)
            {
                Stop();
                throw;
            }
        }

        /// <summary>
        /// Same as the string broadcast, but walks a copy of the list.
        /// </summary>
        public void Write(byte[] bytes)
        {
            try
            {
                lock (_clients)
                {
                    foreach (var client in _clients.ToList())
                    {
                        Write(client.TcpClient, bytes);
                    }
                }
            }
            catch (Exception)
            {
                Stop();
                throw;
            }
        }

        /// <summary>
        /// Frames data with the same layout as AsyncClient.Write. The client is the write's state
        /// so that WriteCallback can end the write on its stream. Errors from GetStream or
        /// BeginWrite go to the caller.
        /// </summary>
        public void Write(TcpClient tcpClient, byte[] bytes)
        {
            if (_encryptionConfiguration.Enabled)
            {
                var encrypter = new Encryptor();
                bytes = encrypter.Encrypt(bytes, _encryptionConfiguration.Key);
            }

            var sendingMessage = new byte[6 + bytes.Length];
            sendingMessage[0] = 0x0C;
            sendingMessage[1] = (byte) (_encryptionConfiguration.Enabled ? 0x01 : 0x00);
            var sizeBytes = BitConverter.GetBytes(bytes.Length);

            Array.Copy(sizeBytes, 0, sendingMessage, 2, sizeBytes.Length);
            Array.Copy(bytes, 0, sendingMessage, 6, bytes.Length);
            try
            {
                tcpClient.GetStream().BeginWrite(sendingMessage, 0, sendingMessage.Length, WriteCallback, tcpClient);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches on the IP address alone, not the port, so when one host has several connections
        /// the first one listed is closed. No Disconnected event is raised.
        /// </summary>
        public void Close(IPEndPoint endPoint)
        {
            lock (_clients)
            {
                _stopping = true;
                var removingClient = _clients.FirstOrDefault(c => ((IPEndPoint)c.TcpClient.Client.RemoteEndPoint).Address.Equals(endPoint.Address));
                if (removingClient != null)
                {
                    removingClient.TcpClient.Close();
                    _clients.Remove(removingClient);
                }
                _stopping = false;
            }
        }

        /// <summary>
        /// Closes every client and empties the list but, unlike Stop, leaves the listener
        /// accepting.
        /// </summary>
        public void Close()
        {
            lock (_clients)
            {
                _stopping = true;
                foreach (var client in _clients)
                {
                    client.TcpClient.Close();
                }
                _clients.Clear();
            }
            _stopping = false;
        }

        /// <summary>
        /// When a write fails to complete, that client is removed from the list and closed without
        /// a Disconnected event.
        /// </summary>
        private void WriteCallback(IAsyncResult result)
        {
            try
            {
                var networkStream = (result.AsyncState as TcpClient)?.GetStream();
                networkStream?.EndWrite(result);
            }
            catch (Exception ex)
            {
                var tcpClient = result.AsyncState as TcpClient;
                lock (_clients)
                {
                    _clients.RemoveAll(c => c.TcpClient == tcpClient);
                }
                tcpClient?.Close();
                Console.WriteLine(ex);
            }
        }

        private void AcceptTcpClientCallback(IAsyncResult result)
        {
            TcpClient tcpClient = null;
            try
            {
                tcpClient = _tcpListener.EndAcceptTcpClient(result);
            }
            catch
            {
                if (tcpClient != null && _stopping == false)
                {
                    Disconnected?.Invoke(this,
                        new DaldefenPointConnectionEventArgs {EndPoint = (IPEndPoint) tcpClient.Client.RemoteEndPoint});
                    tcpClient.Client.Close();
                }
            }
            // The next accept starts before the new client is set up, so further connections are
            // taken while this one is configured. Once the listener is stopped, this call fails
            // and the failure is only logged.
            try
            {
                _tcpListener.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex);
            }

            // Null means EndAcceptTcpClient threw, and there is no connection to set up.
            if (tcpClient == null) return;
            
            tcpClient.ReceiveBufferSize = 65536;
            tcpClient.SendBufferSize = 65536;
            tcpClient.NoDelay = true;

            var buffer = new byte[tcpClient.ReceiveBufferSize];
            var client = new Client(tcpClient, buffer);
            lock (_clients)
            {
                _clients.Add(client);
            }
            // The first read starts before Connected is raised, and the Client itself is the
            // read's state.
            client.NetworkStream.BeginRead(client.Buffer, 0, client.Buffer.Length, ReadCallback, client);
            Connected?.Invoke(this,
                new DaldefenPointConnectionEventArgs {EndPoint = (IPEndPoint) tcpClient.Client.RemoteEndPoint});
        }

        /// <summary>
        /// Parsing runs under _dataLock, so only one client's bytes are handled at a time. The next
        /// read starts after the lock is released.
        /// </summary>
        private void ReadCallback(IAsyncResult result)
        {
            Client client;
            NetworkStream netStream;
            lock (_dataLock)
            {
                client = result.AsyncState as Client;
                // A client whose TcpClient no longer reports Connected ends its read loop here
                // without any event.
                if (client == null || client.TcpClient.Connected == false) return;
                netStream = client.NetworkStream;

                var readCount = 0;
                try
                {
                    // A failed EndRead is logged and leaves readCount at 0, so it is handled as a
                    // closed connection.
                    readCount = netStream.EndRead(result);
                }
                catch(Exception ex)
                {
                    Console.WriteLine(ex);
                }

                // This takes the _clients lock inside _dataLock, so code needing both locks must
                // take them in that order. Disconnected is raised before the socket is closed
                // because the event's endpoint is read from that socket.
                if (readCount == 0)
                {
                    lock (_clients)
                    {
                        if (_stopping) return;
                        Disconnected?.Invoke(this,
                            new DaldefenPointConnectionEventArgs {EndPoint = (IPEndPoint) client.TcpClient.Client.RemoteEndPoint});
                        client.TcpClient.Client.Close();
                        _clients.Remove(client);
                        return;
                    }
                }

                var bufferContent = client.Buffer;
                HandleIncomingData(readCount, bufferContent, (IPEndPoint) client.TcpClient.Client.RemoteEndPoint);
            }
            
            try
            {
                netStream.BeginRead(client.Buffer, 0, client.Buffer.Length, ReadCallback, client);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Runs the same frame scan as AsyncClient.HandleIncomingData, but leftovers are kept per
        /// endpoint: they are fetched at the start and written back or removed at the end.
        /// </summary>
        private void HandleIncomingData(int readedNowCount, byte[] readedNow, IPEndPoint ipEndpoint)
        {
            byte[] rest;
            _restOfPreviousRead = _restOfPreviousReads.TryGetValue(ipEndpoint, out rest) ? rest : null;
            var combined = new byte[readedNowCount];
            if (_restOfPreviousRead != null)
            {
                combined = new byte[readedNowCount + _restOfPreviousRead.Length];
                Array.Copy(_restOfPreviousRead, 0, combined, 0, _restOfPreviousRead.Length);
                Array.Copy(readedNow, 0, combined, _restOfPreviousRead.Length, readedNowCount);
                _restOfPreviousRead = null;
            }
            else
                Array.Copy(readedNow, 0, combined, 0, readedNowCount);

            for (var i = 0; i < combined.Length; i++)
            {
                if (combined[i] != 0x0C) continue;
                if ((i + 1) >= combined.Length)
                {
                    _restOfPreviousRead = new byte[combined.Length - i];
                    Array.Copy(combined, i, _restOfPreviousRead, 0, _restOfPreviousRead.Length);
                    break;
                }

                if(combined[i + 1] != 0x00 && combined[i + 1] != 0x01) continue;

                if ((i + 5) >= combined.Length)
                {
                    _restOfPreviousRead = new byte[combined.Length - i];
                    Array.Copy(combined, i, _restOfPreviousRead, 0, _restOfPreviousRead.Length);
                    break;
                }

                var encrypted = combined[i + 1];

                var sizeBytes = new byte[4];
                Array.Copy(combined, i + 2, sizeBytes, 0, sizeBytes.Length);
                var size = BitConverter.ToInt32(sizeBytes, 0);

                // An out-of-range length means this marker was not a frame start, and scanning
                // resumes at the next byte.
                if (size < 0 || size > MaxFrameSize) continue;

                // A 6-byte header and a 20-byte payload need 26 bytes starting at i. With 25 bytes
                // from i, 20 >= 20 holds, so the bytes are kept for the next read.
                if (size >= combined.Length - i - 5)
                {
                    _restOfPreviousRead = new byte[combined.Length - i];
                    Array.Copy(combined, i, _restOfPreviousRead, 0, _restOfPreviousRead.Length);
                    break;
                }

                var recData = new byte[size];
                Array.Copy(combined, i + 6, recData, 0, size);

                // Only frames flagged as encrypted are decrypted, and only when encryption is
                // enabled here.
                if (encrypted == 0x01 && _encryptionConfiguration.Enabled)
                {
                    var decrypter = new Decryptor();
                    recData = decrypter.Decrypt(recData, _encryptionConfiguration.Key);
                }

                if (DataReceived != null)
                {
                    var dataEvntArgs = new DaldefenPointDataReceivedEventArgs
                                       {
                                           EndPoint = ipEndpoint,
                                           Encoding = _encoding,
                                           Data = recData
                                       };
                    ThreadPool.QueueUserWorkItem(c => DataReceived?.Invoke(this, dataEvntArgs));
                }
                // Together with the loop increment, this moves i past the header and payload to
                // the next possible marker.
                i += 5 + size;
            }
            // Saves or clears this endpoint's leftover bytes so the next read from the same
            // endpoint continues the cut-off frame.
            if (_restOfPreviousRead != null)
                _restOfPreviousReads[ipEndpoint] = _restOfPreviousRead;
            else
                _restOfPreviousReads.Remove(ipEndpoint);
        }

        /// <summary>
        /// Only detaches the handlers of the three events; it neither stops the listener nor closes
        /// client connections.
        /// </summary>
        public void Dispose()
        {
            if (Connected != null)
            {
                foreach (var d in Connected.GetInvocationList())
                {
                    Connected -= d as EventHandler;
                }
            }
            if (Disconnected != null)
            {
                foreach (var d in Disconnected.GetInvocationList())
                {
                    Disconnected -= d as EventHandler;
                }
            }
            if (DataReceived != null)
            {
                foreach (var d in DataReceived.GetInvocationList())
                {
                    DataReceived -= d as EventHandler;
                }
            }
        }
    }
}
