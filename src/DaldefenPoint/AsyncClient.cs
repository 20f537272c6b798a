/*
 * Connects to one TCP endpoint and exchanges length-prefixed frames with it, encrypting each
 * payload with the configured key when encryption is enabled. Connect starts an asynchronous
 * connect. Its callback starts a read loop in which each completed read is joined to any leftover
 * bytes and scanned for complete frames, which are raised through DataReceived on thread-pool
 * threads. Write builds the same frame layout for outgoing data. The _disconnecting flag, set by
 * Disconnect and Dispose, stops the callbacks from reporting a drop that the caller asked for.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dratara.Infrastructure.Cryptography.Aes128Cbc;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    public class AsyncClient : IDisposable
    {
        /// <summary>
        /// Connection events pass a DaldefenPointConnectionEventArgs holding the configured
        /// endpoint, typed as EventArgs, so handlers must cast it to read the endpoint.
        /// </summary>
        public event EventHandler Connected;
        public event EventHandler Disconnected;
        public event EventHandler NotConnected;
        /// <summary>
        /// Raised once per complete frame. Handlers run on pool threads, so two frames can be
        /// handled at the same time or out of order.
        /// </summary>
        public event EventHandler DataReceived;

        private readonly TcpClient _tcpClient;
        /// <summary>
        /// Bytes from the end of the last read that start a frame not yet complete. It is null when
        /// the last read ended on a frame boundary or held no marker.
        /// </summary>
        private byte[] _restOfPreviousRead;
        /// <summary>
        /// Holds each read's completion and the parsing of its bytes together, so
        /// _restOfPreviousRead is used by one callback at a time.
        /// </summary>
        private readonly object _dataLock = new object();
        private readonly DaldefenPointConnectionEventArgs _connEvntArgs;
        /// <summary>
        /// True while the caller is closing the connection. Callbacks that fail in that state
        /// return quietly instead of raising NotConnected or Disconnected.
        /// </summary>
        private bool _disconnecting;
        private readonly EncryptionConfiguration _encryptionConfiguration;

        public Encoding Encoding { get; }
        public IPAddress IpAddress { get; }
        public int Port { get; }

        public AsyncClient(IPAddress address, int port, EncryptionConfiguration encryptionConfiguration)
        {
            _encryptionConfiguration = encryptionConfiguration;
            IpAddress = address;
            Port = port;
            // The 64 KiB receive size also sets the length of the read buffer allocated in
            // ConnectCallback.
            _tcpClient = new TcpClient { ReceiveBufferSize = 65536, SendBufferSize = 65536, NoDelay = true };
            // Frames carry only bytes. This encoding is used to turn strings into bytes in Write
            // and is passed to receivers in the event args.
            Encoding = Encoding.GetEncoding("windows-1250");
            _connEvntArgs = new DaldefenPointConnectionEventArgs { EndPoint = new IPEndPoint(IpAddress, Port) };
        }

        public void Connect()
        {
            // Cleared first so that a failure of this attempt is reported through NotConnected.
            _disconnecting = false;
            _tcpClient.BeginConnect(IpAddress, Port, ConnectCallback, null);
        }

        public void Disconnect()
        {
            _disconnecting = true;
            // The flag is already set during this second, so read callbacks that fail or reach end
            // of stream in that time stay silent.
            Thread.Sleep(1000);
            try
            {
                _tcpClient.Client?.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            _tcpClient.Close();
        }

        public bool Write(string data)
        {
            return Write(Encoding.GetBytes(data));
        }

        public bool Write(byte[] bytes)
        {
            // The payload is encrypted before framing, so the length field counts the encrypted
            // bytes.
            if (_encryptionConfiguration.Enabled)
            {
                var encrypter = new Encryptor();
                bytes = encrypter.Encrypt(bytes, _encryptionConfiguration.Key);
            }

            // Frame layout: marker 0x0C, a flag byte (0x01 encrypted, 0x00 plain), a four-byte
            // length in the byte order BitConverter gives on this machine, then the payload. A
            // 3-byte payload gives a 9-byte frame.
            var sendingMessage = new byte[6 + bytes.Length];
            sendingMessage[0] = 0x0C;
            sendingMessage[1] = (byte) (_encryptionConfiguration.Enabled ? 0x01 : 0x00);
            var sizeBytes = BitConverter.GetBytes(bytes.Length);

            Array.Copy(sizeBytes, 0, sendingMessage, 2, sizeBytes.Length);
            Array.Copy(bytes, 0, sendingMessage, 6, bytes.Length);

            // Returns false without sending when the socket is not connected. True only means the
            // write was started, because errors at completion are swallowed in WriteCallback.
            if (_tcpClient.Client.Connected == false) return false;

            _tcpClient.GetStream().BeginWrite(sendingMessage, 0, sendingMessage.Length, WriteCallback, null);
            return true;
        }

        private void FireOnDisconnected()
        {
            Disconnected?.Invoke(this, _connEvntArgs);
        }

        private void WriteCallback(IAsyncResult result)
        {
            try
            {
                _tcpClient.GetStream().EndWrite(result);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The first read starts before Connected is raised, so data that arrives while handlers
        /// run is already being received. The buffer is passed as the read's state so that
        /// ReadCallback can reuse it.
        /// </summary>
        private void ConnectCallback(IAsyncResult result)
        {
            try
            {
                _tcpClient.EndConnect(result);
                var networkStream = _tcpClient.GetStream();
                var buffer = new byte[_tcpClient.ReceiveBufferSize];
                networkStream.BeginRead(buffer, 0, buffer.Length, ReadCallback, buffer);
                Connected?.Invoke(this, _connEvntArgs);
            }
            catch (Exception)
            {
                // Any failure here, whether in the connect or in starting the read, is reported as
                // NotConnected unless the caller is disconnecting.
                if(_disconnecting == false)
                    NotConnected?.Invoke(this, _connEvntArgs);
            }
        }

        /// <summary>
        /// Each completion is handled under _dataLock, and the next read starts only after its
        /// bytes are parsed. This way the single buffer is never refilled while it is being read.
        /// </summary>
        private void ReadCallback(IAsyncResult result)
        {
            NetworkStream networkStream;
            byte[] buffer;

            lock (_dataLock)
            {
                int readCount;
                try
                {
                    networkStream = _tcpClient.GetStream();
                    readCount = networkStream.EndRead(result);
                }
                catch (Exception)
                {
                    if (_disconnecting) return;
                    FireOnDisconnected();
                    return;
                }
                
                // A zero-byte read means the remote side closed the stream.
                if (readCount == 0)
                {
                    if (_disconnecting) return;
                    FireOnDisconnected();
                    return;
                }

                buffer = result.AsyncState as byte[];
                HandleIncomingData(readCount, buffer);
            }

            try
            {
                networkStream.BeginRead(buffer, 0, buffer.Length, ReadCallback, buffer);
            }
            catch (Exception)
            {
                if (_disconnecting) return;
                FireOnDisconnected();
            }
        }

        /// <summary>
        /// Joins leftover bytes with the new read and walks them for frames. When a marker's header
        /// or payload is cut off, the bytes from that marker to the end are kept for the next read
        /// and the scan stops.
        /// </summary>
        private void HandleIncomingData(int readedNowCount, byte[] readedNow)
        {
            var combined = new byte[readedNowCount];
            if (_restOfPreviousRead != null)
            {
                combined = new byte[readedNowCount + _restOfPreviousRead.Length];
                Array.Copy(_restOfPreviousRead, 0, combined, 0, _restOfPreviousRead.Length);
                Array.Copy(readedNow, 0, combined, _restOfPreviousRead.Length, readedNowCount);
                _restOfPreviousRead = null;
            }
            else
            {
                Array.Copy(readedNow, 0, combined, 0, readedNowCount);
            }

            for (var i = 0; i < combined.Length; i++)
            {
                if (combined[i] != 0x0C) continue;
                // A marker in the last byte cannot yet be checked, so it is kept.
                if ((i + 1) >= combined.Length)
                {
                    _restOfPreviousRead = new byte[combined.Length - i];
                    Array.Copy(combined, i, _restOfPreviousRead, 0, _restOfPreviousRead.Length);
                    break;
                }

                // A marker not followed by a valid flag byte is treated as ordinary data, and
                // scanning moves on by one byte.
                if(combined[i + 1] != 0x00 && combined[i + 1] != 0x01) continue;

                // The header needs bytes i through i+5. With 8 bytes and i at 3, i+5 is 8, so
                // those five bytes are kept.
                if ((i + 5) >= combined.Length)
                {
                    _restOfPreviousRead = new byte[combined.Length - i];
                    Array.Copy(combined, i, _restOfPreviousRead, 0, _restOfPreviousRead.Length);
                    break;
                }

                var _encrypted = combined[i + 1];

                var sizeBytes = new byte[4];
                Array.Copy(combined, i + 2, sizeBytes, 0, sizeBytes.Length);
                var size = BitConverter.ToInt32(sizeBytes, 0);

                // An out-of-range length means this marker was not a frame start, and scanning
                // resumes at the next byte.
                if (size < 0 || size > Server.MaxFrameSize) continue;

                // The payload fills i+6 through i+5+size, so it is complete only when size is
                // below combined.Length - i - 5. With 10 bytes and i at 0, a size of 4 fits, while
                // a size of 5 is kept for later.
                if (size >= combined.Length - i - 5)
                {
                    _restOfPreviousRead = new byte[combined.Length - i];
                    Array.Copy(combined, i, _restOfPreviousRead, 0, _restOfPreviousRead.Length);
                    break;
                }

                var recData = new byte[size];
                Array.Copy(combined, i + 6, recData, 0, size);
                // A frame flagged as encrypted is decrypted only when encryption is enabled here.
                // Otherwise it is passed on as received, as is every plain frame.
                if (_encrypted == 0x01 && _encryptionConfiguration.Enabled)
                {
                    var decrypter = new Decryptor();
                    recData = decrypter.Decrypt(recData, _encryptionConfiguration.Key);
                }
                if (DataReceived != null)
                {
                    var dataEvntArgs = new DaldefenPointDataReceivedEventArgs
                                       {
                                           EndPoint = new IPEndPoint(IpAddress, Port),
                                           Encoding = Encoding,
                                           Data = recData
                                       };
                    ThreadPool.QueueUserWorkItem(c => DataReceived?.Invoke(this, dataEvntArgs));
                }
                // Together with the loop's own increment, this moves i to i + 6 + size, the first
                // byte after the frame.
                i += 5 + size;
            }
        }

        /// <summary>
        /// Marks the client as disconnecting before closing it, so the callbacks that then fail
        /// stay silent. It then detaches every handler of each event by walking that event's
        /// invocation list.
        /// </summary>
        public void Dispose()
        {
            _disconnecting = true;
            _tcpClient.Close();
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
            if (NotConnected != null)
            {
                foreach (var d in NotConnected.GetInvocationList())
                {
                    NotConnected -= d as EventHandler;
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
