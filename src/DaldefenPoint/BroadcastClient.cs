/*
 * Sends and receives UDP datagrams on one port through the subnet's directed broadcast address.
 * The constructor derives that address from an IPv4 address and mask. It then opens a receiving
 * socket bound to the port, with a receive loop that restarts itself, and a separate sending
 * socket. All socket access is guarded by _udpLock. Stop sets both sockets to null under that
 * lock, so late callbacks return without touching closed sockets. Datagrams go raw to
 * DataReceived, with no frame layout.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Dratara.Infrastructure.Communication.DaldefenPoint
{
    public class BroadcastClient : IDisposable
    {
        public event EventHandler DataReceived;

        /// <summary>
        /// Bound to the port in the constructor; null after Stop, which is what the callbacks
        /// check.
        /// </summary>
        private UdpClient _udpClient;
        private readonly int _port;
        private readonly IPAddress _ipAddress;
        private UdpClient _sendClient;
        private readonly object _udpLock = new object();

        public BroadcastClient(IPAddress ipAddress, IPAddress ipv4Mask, int port)
        {
            var diffBytes = new byte[4];
            var broadcastBytes = new byte[4];

            // The broadcast address is the address OR the inverted mask, byte by byte. Both must
            // be IPv4, since only four bytes are read. A mask byte of 255 keeps the address byte,
            // and a mask byte of 0 turns it into 255, so with a 24-bit mask only the last byte
            // becomes 255.
            for (var i = 0; i < 4; i++)
            {
                diffBytes[i] = (byte)~ipv4Mask.GetAddressBytes().ElementAt(i);
                broadcastBytes[i] = (byte)(ipAddress.GetAddressBytes().ElementAt(i) | diffBytes[i]);
            }

            _ipAddress = new IPAddress(broadcastBytes);
            _port = port;
            Encoding = Encoding.GetEncoding("windows-1250");

            // This socket only receives; _sendClient sends.
            _udpClient = new UdpClient(port) { Client = { EnableBroadcast = true } };
            _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);
            _udpClient.BeginReceive(BroadcastEndReceive, null);

            _sendClient = new UdpClient { Client = { EnableBroadcast = true } };
            _sendClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _sendClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);
        }

        public Encoding Encoding { get; set; }

        public void Send(string data)
        {
            Send(Encoding.GetBytes(data));
        }

        /// <summary>
        /// Sends to the broadcast address on the same port the receiver listens on; after Stop it
        /// does nothing.
        /// </summary>
        public void Send(byte[] data)
        {
            lock (_udpLock)
            {
                if (_sendClient == null) return;
                _sendClient.BeginSend(data, data.Length, new IPEndPoint(_ipAddress, _port), BroadcastEndSend, null);
            }
        }

        public void Stop()
        {
            lock (_udpLock)
            {
                StopUdpClient();
                StopSendClient();
            }
        }

        private void StopUdpClient()
        {
            if (_udpClient == null) return;
            _udpClient.Close();
            _udpClient = null;
        }

        private void StopSendClient()
        {
            if (_sendClient == null) return;
            _sendClient.Close();
            _sendClient = null;
        }

        /// <summary>
        /// Ends one receive and at once starts the next under the lock, then raises DataReceived
        /// outside it. The event args carry the data and the sender's endpoint but no Encoding, and
        /// empty datagrams are not reported.
        /// </summary>
        private void BroadcastEndReceive(IAsyncResult result)
        {
            var remoteEp = new IPEndPoint(IPAddress.Any, 0);

            byte[] data;
            lock (_udpLock)
            {
                if (_udpClient == null) return;
                data = _udpClient.EndReceive(result, ref remoteEp);
                _udpClient.BeginReceive(BroadcastEndReceive, null);
            }
            if(DataReceived != null && remoteEp != null && data != null && data.Length > 0)
            DataReceived(this, new DaldefenPointDataReceivedEventArgs{Data = data, EndPoint = remoteEp});
        }

        /// <summary>
        /// Returns without calling EndSend once Stop has run.
        /// </summary>
        private void BroadcastEndSend(IAsyncResult result)
        {
            lock (_udpLock)
            {
                if (_sendClient == null) return;
                _sendClient.EndSend(result);
            }
        }

        /// <summary>
        /// Only detaches handlers; the sockets are closed only by Stop.
        /// </summary>
        public void Dispose()
        {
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
