/*
 * Declares the callbacks TransportLayer raises on an attached observer, each from a newly started
 * thread. They carry decrypted unicast payloads addressed here, raw datagrams addressed elsewhere
 * for routing, and parsed device and server announcements heard on the broadcast port.
 */
using System;
using System.Net;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Communication.Racs4Net
{
    /// <summary>
    /// Interface
    /// </summary>
    internal interface ITransportLayerObserver
    {
        /// <summary>
        /// Interface function
        /// </summary>
        /// <param name="gateIP"></param>
        /// <param name="gatePort"></param>
        /// <param name="remoteIP"></param>
        /// <param name="remotePort"></param>
        /// <param name="data"></param>
        void PacketReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, Byte[] data);

        /// <summary>
        /// Gets the whole received datagram unchanged, still framed and still encrypted, along with
        /// the sender's address and port; no gate pair is given.
        /// </summary>
        void PacketRouting(IPAddress remoteIP, UInt16 remotePort, Byte[] data);
        /// <summary>
        /// Interface function
        /// </summary>
        /// <param name="gateIP"></param>
        /// <param name="gatePort"></param>
        /// <param name="remoteIP"></param>
        /// <param name="remotePort"></param>
        /// <param name="remoteType"></param>
        /// <param name="remoteFirmware"></param>
        /// <param name="param"></param>
        void IAmReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, string remoteType, string remoteFirmware, List<string> param);
        /// <summary>
        /// Takes the same arguments as IAmReceived; TransportLayer calls it when the announced type
        /// carried the _srv marker, which it strips before the call.
        /// </summary>
        void ServerOnlineReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort, string remoteType, string remoteFirmware, List<string> param);
    }
}
