/*
 * Declares the public delegate signatures for data transfer and session events, the per-session
 * settings struct, and the enums for frame kind and session state. The announcement and routing
 * delegates have the same parameter lists as the matching ITransportLayerObserver callbacks, so
 * observer arguments can be forwarded unchanged.
 */
using System.Collections.Generic;
using System.Net;

namespace Dratara.Infrastructure.Communication.Racs4Net
{
    #region DATA SENDING INTERFACES

    public delegate void DataSendingDoneEvent(int handle);

    public delegate void DataSendingFailedEvent(int handle, int errorCode);

    public delegate void DataReceivedEvent(int handle, byte[] data);

    #endregion

    #region SESSION INTERFACES

    public delegate void ControlReceivedEvent(int handle, byte[] data);

    public delegate void DeviceOnlineFoundEvent(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
        string remoteType, string remoteFirmware, List<string> param);

    public delegate void PacketRoutingEvent(IPAddress remoteIP, ushort remotePort, byte[] data);

    public delegate void ServerOnlineFoundEvent(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
        string remoteType, string remoteFirmware, List<string> param);

    public delegate void SessionAcceptedEvent(int handle);

    /// <summary>
    /// Groups the timeouts, repeat count and AES key that ISession exposes under the same names;
    /// this struct does not fix their units.
    /// </summary>
    public struct SessionConfig // ustawienia sesji
    {
        public int SendingTimeout;
        public int SendingRepeats;
        public int SessionTimeout;
        public byte[] AESKey;
    }

    public delegate void SessionRejectedEvent(int handle, int errorCode);

    public delegate void SessionReleasedEvent(int handle);

    public delegate void SessionRequestedEvent(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort,
        string name);

    public delegate void SessionTimeoutEvent(int handle);

    public enum DataType
    {
        DataFrame,
        AckFrame
    }

    public enum SessionState
    {
        /// <summary>
        /// Null is the zero value, so a SessionState that was never assigned reads as Null.
        /// </summary>
        Null,
        WaitingForAccept,
        Rejected,
        Released,
        Timedout,
        Syncing,
        OutOfSync,
        Normal,
        Busy
    }

    #endregion
}
