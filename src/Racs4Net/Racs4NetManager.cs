/*
 * Wraps a session layer and a transport layer behind one public API: callers open, accept, reject
 * and release sessions by integer handle, send data or control payloads, and subscribe to events
 * for whatever arrives. Outbound calls update the session layer's counters and state, build a
 * frame through DataLayer and hand it to the transport layer, usually starting an ack timer.
 * Inbound packets come back through the observer callbacks, where PacketReceived dispatches by
 * frame type. Each handler checks session state and counters before it acknowledges,
 * resynchronises or raises an event. Timer callbacks from the session layer drive retransmission,
 * resync retries and failure reporting. A handle-keyed set records whether the pending payload was
 * a control frame, so retries resend the same kind of command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text;

namespace Dratara.Infrastructure.Communication.Racs4Net
{
    /// <summary>
    /// Implementace API protokolu Racs4Net
    /// </summary>
    public class Racs4NetManager : ISessionLayerObserver, ITransportLayerObserver, IDisposable
    {
        /// <summary>
        /// Verze protokolu
        /// </summary>
        public static readonly int ProtocolVersion = 1;

        /// <summary>
        /// Holds per-handle session state, counters, random values and the session, ack and sync
        /// timers. Every method here reads and writes sessions only through it, and as an attached
        /// observer this manager receives its timeout callbacks.
        /// </summary>
        private SessionLayer _sessionLayer;
        /// <summary>
        /// Sends frames to a gate and remote pair and holds the local identity and AES key. It
        /// reports incoming, routed and presence packets back through the observer methods below.
        /// </summary>
        private TransportLayer _transportLayer;
        /// <summary>
        /// Handles whose outstanding payload was sent by SendControl rather than SendData.
        /// SessionAckTimeout reads it to retransmit with the matching command. SendControl adds a
        /// handle, SendData removes it, and every access locks the set itself.
        /// </summary>
        private readonly HashSet<int> _controlPending = new HashSet<int>();

        /// <summary>
        /// Udalost pro data
        /// </summary>
        public event DataReceivedEvent OnDataReceived;
        /// <summary>
        /// Udalost pro kontrola
        /// </summary>
        public event ControlReceivedEvent OnControlReceived;
        /// <summary>
        /// Udalost pro odeslani dat
        /// </summary>
        public event DataSendingDoneEvent OnDataSendingDone;
        /// <summary>
        /// Udalost pro chybu odesilani
        /// </summary>
        public event DataSendingFailedEvent OnDataSendingFailed;
        /// <summary>
        /// Udalost pro pozadavek spojeni
        /// </summary>
        public event SessionRequestedEvent OnSessionRequested;
        /// <summary>
        /// Udalost pro spojeni akceptovano
        /// </summary>
        public event SessionAcceptedEvent OnSessionAccepted;
        /// <summary>
        /// Udalost pro spojeni odmitnuto
        /// </summary>
        public event SessionRejectedEvent OnSessionRejected;
        /// <summary>
        /// Udalost pro spojeni uvolneno
        /// </summary>
        public event SessionReleasedEvent OnSessionReleased;
        /// <summary>
        /// Udalost pro casovy limit
        /// </summary>
        public event SessionTimeoutEvent OnSessionTimeout;
        /// <summary>
        /// Udalost pro nalezeni zarizeni
        /// </summary>
        public event DeviceOnlineFoundEvent OnDeviceOnlineFound;
        /// <summary>
        /// Udalost pro nalezeni serveru
        /// </summary>
        public event ServerOnlineFoundEvent OnServerOnlineFound;
        /// <summary>
        /// Udalost pro smerovani
        /// </summary>
        public event PacketRoutingEvent OnPacketRouting;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="type">Lokalni zarizeni</param>
        /// <param name="firmware">Firmware</param>
        /// <param name="parameters">Parametry</param>
        public Racs4NetManager(string type, string firmware, List<string> parameters)
        {
            // All three identity values are required because they are stored on the transport
            // layer below and read back later, for example the local type in RequestSession's
            // request command.
            if (type == null) { throw new ArgumentNullException("localType"); }
            if (firmware == null) { throw new ArgumentNullException("firmware"); }
            if (parameters == null) { throw new ArgumentNullException("parameters"); }

            // Both layers report to this manager from here on. Nothing is listening yet: traffic
            // can only arrive after CreateListenSlot.
            _sessionLayer = new SessionLayer();
            _sessionLayer.Attach(this);
            _transportLayer = new TransportLayer();
            _transportLayer.Attach(this);

            // These values describe this device to peers. RequestSession reads LocalType, together
            // with the bound LocalIP and LocalPort, back from the transport layer when it builds
            // its request.
            _transportLayer.LocalType = type;
            _transportLayer.LocalFirmware = firmware;
            _transportLayer.LocalParams = parameters;
        }

        /// <summary>
        /// Vytvor poslouchajici slot
        /// </summary>
        /// <param name="localIP">Lokalni IP adresa</param>
        /// <param name="localPort">Lokalni port</param>
        public void CreateListenSlot(IPAddress localIP, ushort localPort, bool createWhoisClient = true)
        {
            // Only the address is checked. The port and the createWhoisClient flag go to the
            // transport layer unchanged, and the bound address and port become the LocalIP and
            // LocalPort that RequestSession announces.
            if (localIP == null) { throw new System.ArgumentNullException("localIP"); }
            _transportLayer.CreateListenSlot(localIP, localPort, createWhoisClient);
        }

        /// <summary>
        /// Znici poslouchajici slot
        /// </summary>
        public void DestroyListenSlot()
        {
            // Dispose calls this too, after both layers are detached. An explicit call before
            // Dispose therefore means it runs twice.
            _transportLayer.DestroyListenSlot();
        }

        /// <summary>
        /// Zazada spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public void RequestSession(int handle)
        {
            // The state must be WaitingForAccept because InitReceived only acts on an ACCEPTED or
            // REJECTED reply for a handle in that state. The handle must already exist, typically
            // from GetSessionHandle, since every address getter below reads it.
            _sessionLayer.SetSessionState(handle, SessionState.WaitingForAccept);
            TransportLayerFrame frame = DataLayer.PrepareRequestSessionCommand(_transportLayer.LocalIP, _transportLayer.LocalPort, _transportLayer.LocalType);
            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
            // Restarts the session timer after the send, so the wait for the peer's answer is
            // measured from the request. If the timer expires, SessionTimeout marks the session
            // Timedout.
            _sessionLayer.ResetSessionTimer(handle);
        }

        /// <summary>
        /// Prijme spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public void AcceptSession(int handle)
        {
            // On the answering side the local session is updated before the peer is told. On the
            // requesting side, AcceptSession runs in InitReceived only when the ACCEPTED reply
            // arrives.
            _sessionLayer.AcceptSession(handle);
            TransportLayerFrame frame = DataLayer.PrepareAcceptSessionCommand();
            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
        }

        /// <summary>
        /// Odmitne spojeni
        /// </summary>
        /// <param name="gateIP">Gate IP adresa</param>
        /// <param name="gatePort">Gate port</param>
        /// <param name="remoteIP">Remote IP adresa</param>
        /// <param name="remotePort">Remote port</param>
        /// <param name="errorCode">Chybovy kod</param>
        public void RejectSession(IPAddress gateIP, int gatePort, IPAddress remoteIP, ushort remotePort, int errorCode)
        {
            // Works without a handle, so it can answer an OnSessionRequested event using that
            // event's addresses, and a refused peer never gets a session entry. Only remoteIP is
            // checked, and gateIP goes to Send as given.
            if (remoteIP == null) { throw new System.ArgumentNullException("remoteIP"); }
            // On the receiving end, InitReceived takes the number after the colon of a 'REJECTED:'
            // message and passes it to OnSessionRejected.
            TransportLayerFrame frame = DataLayer.PrepareRejectSessionCommand(errorCode);
            _transportLayer.Send(gateIP, gatePort, remoteIP, remotePort, frame.Buffer);
        }

        /// <summary>
        /// Zrusi spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public void ReleaseSession(int handle)
        {
            // The state becomes Released before the command is sent. The entry stays in the
            // session layer until RemoveSession, which the address getters for this send rely on.
            _sessionLayer.SetSessionState(handle, SessionState.Released);
            TransportLayerFrame frame = DataLayer.PrepareReleaseSessionCommand(handle);
            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
        }

        /// <summary>
        /// Smaze spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public void RemoveSession(int handle)
        {
            // After removal the handle no longer resolves. GetSessionHandle for the same remote
            // pair then returns -1 internally and creates a fresh session.
            _sessionLayer.RemoveSession(handle);
        }

        /// <summary>
        /// Posle data
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        /// <param name="data">Data</param>
        public void SendData(int handle, byte[] data)
        {
            // Busy marks a send in flight. AckReceived only completes a send in that state, and
            // SessionAckTimeout only retransmits in it.
            _sessionLayer.SetSessionState(handle, SessionState.Busy);
            // CS advances once per new payload, before framing. Example: with CS at 7 the frame
            // carries 8, and AckReceived later passes the ack's value to IsSessionWaitingForAck to
            // decide whether this send is done.
            _sessionLayer.IncrementSessionCS(handle);
            DataLayerFrame frame = new DataLayerFrame(_sessionLayer.GetSessionCS(handle), data);
            // The stored buffer is the whole data-layer frame with its CS. A retransmission from
            // SessionAckTimeout therefore repeats the same CS, and a receiver that already took it
            // acks again without raising its event a second time.
            _sessionLayer.SetSessionLastDataSent(handle, frame.Buffer);
            // TC advances for every frame sent, including retransmissions and acks. CS advances
            // only per new payload.
            _sessionLayer.IncrementSessionTC(handle);
            _sessionLayer.GetSession(handle).DRPT = 1;
            // Clearing the control flag makes any retransmission of this payload go out as a data
            // command, even if the previous send on this handle was a control.
            lock (_controlPending) { _controlPending.Remove(handle); }
            TransportLayerFrame tframe = DataLayer.PrepareDataCommand(_sessionLayer.GetSessionTC(handle), frame.Buffer);
            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), tframe.Buffer);
            // The ack timer bounds the wait for AckReceived. On expiry SessionAckTimeout either
            // retransmits or reports failure.
            _sessionLayer.StartSessionAckTimer(handle);
        }

        /// <summary>
        /// Posle data
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        /// <param name="data">Data</param>
        public void SendData(int handle, string data)
        {
            // Strings are encoded with code page 1250, and characters it cannot represent are
            // replaced by the encoder's fallback. Receivers get raw bytes through OnDataReceived
            // and have to decode with the same code page.
            SendData(handle, Encoding.GetEncoding(1250).GetBytes(data));
        }

        /// <summary>
        /// Posle kontrolni prikaz
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        /// <param name="data">Data</param>
        public void SendControl(int handle, byte[] data)
        {
            // Same sequence as SendData but with a control command, and DRPT is left untouched.
            // The handle goes into the control set so a retransmission also goes out as a control
            // command.
            _sessionLayer.SetSessionState(handle, SessionState.Busy);
            _sessionLayer.IncrementSessionCS(handle);
            DataLayerFrame frame = new DataLayerFrame(_sessionLayer.GetSessionCS(handle), data);
            _sessionLayer.SetSessionLastDataSent(handle, frame.Buffer);
            _sessionLayer.IncrementSessionTC(handle);
            lock (_controlPending) { _controlPending.Add(handle); }
            TransportLayerFrame tframe = DataLayer.PrepareControlCommand(_sessionLayer.GetSessionTC(handle), frame.Buffer);
            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), tframe.Buffer);
            _sessionLayer.StartSessionAckTimer(handle);
        }

        /// <summary>
        /// Posle kontrolni prikaz
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        /// <param name="data">Data</param>
        public void SendControl(int handle, string data)
        {
            // Uses the same code page 1250 conversion as the string overload of SendData.
            SendControl(handle, Encoding.GetEncoding(1250).GetBytes(data));
        }

        /// <summary>
        /// Vrati remote IP adresu spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public IPAddress GetSessionRemoteIP(int handle)
        {
            // Every send in this class passes both the gate pair and the remote pair to the
            // transport layer. Lookups for incoming packets, however, use only the remote pair.
            return _sessionLayer.GetSessionRemoteIP(handle);
        }

        /// <summary>
        /// Vrati remote port spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public ushort GetSessionRemotePort(int handle)
        {
            return _sessionLayer.GetSessionRemotePort(handle);
        }

        /// <summary>
        /// Vrati IP adresu brany spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public IPAddress GetSessionGateIP(int handle)
        {
            return _sessionLayer.GetSessionGateIP(handle);
        }

        /// <summary>
        /// Vrati port brany spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public ushort GetSessionGatePort(int handle)
        {
            return _sessionLayer.GetSessionGatePort(handle);
        }

        /// <summary>
        /// Vrati handle spojeni
        /// </summary>
        /// <param name="gateIP">Gate IP adresa</param>
        /// <param name="gatePort">Gat port</param>
        /// <param name="remoteIP">Remote IP adresa</param>
        /// <param name="remotePort">Remote port</param>
        public int GetSessionHandle(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort)
        {
            // Lookup uses only the remote address and port, and the gate pair matters only when a
            // new session is created. Example: a second call with the same remote but another gate
            // returns the first handle, still bound to the first gate.
            int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
            // -1 is the session layer's not-found value. Every receive handler below checks for it
            // the same way.
            if (handle == -1)
            {
                handle = _sessionLayer.CreateSession(gateIP, gatePort, remoteIP, remotePort);
            }
            return handle;
        }

        /// <summary>
        /// Vrati stav spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public SessionState GetSessionState(int handle)
        {
            return _sessionLayer.GetSessionState(handle);
        }

        /// <summary>
        /// Vrati konfiguraci spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        public SessionConfig GetSessionConfig(int handle)
        {
            return _sessionLayer.GetSessionConfig(handle);
        }

        /// <summary>
        /// Nastavi konfiguraci spojeni
        /// </summary>
        /// <param name="handle">Handle spojeni</param>
        /// <param name="config">Konfigurace spojeni</param>
        public void SetSessionConfig(int handle, SessionConfig config)
        {
            _sessionLayer.SetSessionConfig(handle, config);
        }

        /// <summary>
        /// Nastavi tajny klic
        /// </summary>
        /// <param name="key">Tajny klic AES pro sifrovani</param>
        public void SetSecretKey(byte[] key)
        {
            // A 16-byte key is the AES-128 size, and any other length is refused before the
            // transport layer sees it. A null key throws rather than clearing the key.
            if (key == null) { throw new ArgumentNullException("key"); }
            if (key.Length != 16) { throw new ArgumentOutOfRangeException("key"); }
            _transportLayer.AESKey = key;
        }

        /// <summary>
        /// Ptej se, kdo je online
        /// Odpoved prijdou nasledne do udalosti
        /// </summary>
        public void AskForDevicesOnline()
        {
            // Nothing is returned here. Replies arrive later through IAmReceived and are raised as
            // OnDeviceOnlineFound.
            _transportLayer.SendWhois();
        }

        /// <summary>
        /// Pokud jsem server, rekni ostatnim, at se me zapisou do sveho seznamu serveru
        /// </summary>
        public void SendServerOnline()
        {
            // On a peer using this manager, the announcement comes in through ServerOnlineReceived
            // and is raised as OnServerOnlineFound.
            _transportLayer.SendServerOnline();
        }

        /// <summary>
        /// Vezmi jeden log radek, pokud neco je
        /// </summary>
        /// <returns>Log radek</returns>
        public string GetLogLine()
        {
            string line;
            // Takes one queued line from the logger. When there is none it returns an empty string
            // rather than null, so a caller can poll until it gets an empty result.
            if (Logger.Instance().Get(out line))
            {
                return line;
            }
            return "";
        }

        /// <summary>
        /// Je logger povolen
        /// </summary>
        public bool LoggerEnabled
        {
            get
            {
                // Reads and writes the instance that Logger.Instance() returns, so the switch
                // applies to every user of that instance and to all the API trace lines below.
                return Logger.Instance().Enabled;
            }
            set
            {
                Logger.Instance().Enabled = value;
            }
        }

        //---------------------------------------------------------------------

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void PacketReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            // Every trace line starts with 'API;' and a UTC timestamp formatted in invariant
            // culture, followed by the event name. Remaining arguments fill the format
            // placeholders.
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";PacketReceived({0}, {1}, {2}, {3})", gateIP, gatePort, remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            // Frame parsing and every handler run inside this try. An exception, such as from a
            // malformed init message, is logged with its message and stack trace and then
            // swallowed, so it never propagates back into the transport layer's call.
            try
            {
                TransportLayerFrame frame = new TransportLayerFrame(data);
                // A null FrameDataType is handled like the default case: logged and dropped.
                if (frame.FrameDataType != null)
                {
                    // Each handler re-parses the raw bytes itself. Only the init handler gets the
                    // gate pair; the others find the session by remote address and port alone.
                    switch (frame.FrameDataType)
                    {
                        case TransportLayerFrame.FrameDataTypes.udpcmdAskSynchro:
                            AskSynchroReceived(remoteIP, remotePort, data);
                            break;
                        case TransportLayerFrame.FrameDataTypes.udpcmdConfirmSynchro:
                            ConfirmSynchroReceived(remoteIP, remotePort, data);
                            break;
                        case TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETData:
                            DataReceived(remoteIP, remotePort, data);
                            break;
                        case TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETControl:
                            ControlReceived(remoteIP, remotePort, data);
                            break;
                        case TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETAck:
                            AckReceived(remoteIP, remotePort, data);
                            break;
                        case TransportLayerFrame.FrameDataTypes.udpcmdRACS4NETInit:
                            InitReceived(gateIP, gatePort, remoteIP, remotePort, data);
                            break;
                        default:
                            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";PacketReceived: Unknown FrameDataTypes");
                            break;
                    }
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";PacketReceived: Unknown FrameDataTypes");
                }
            }
            catch (Exception e)
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";PacketReceived: Exception");
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";" + e.Message);
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";" + e.StackTrace);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void PacketRouting(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            // Routed packets are logged and handed unchanged to OnPacketRouting. The manager takes
            // no other action on them.
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";PacketRouting({0}, {1})", remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            FireOnPacketRouting(remoteIP, remotePort, data);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void IAmReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, string remoteType, string remoteFirmware, List<string> param)
        {
            // Presence replies do not touch any session. Their details go straight to
            // OnDeviceOnlineFound.
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";IAmReceived({0}, {1}, {2}, {3}, {4}, {5}, {6})", gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
            FireOnDeviceOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ServerOnlineReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, string remoteType, string remoteFirmware, List<string> param)
        {
            // Like IAmReceived, this touches no session and only forwards the details, here to
            // OnServerOnlineFound.
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ServerOnlineReceived({0}, {1}, {2}, {3}, {4}, {5}, {6})", gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
            FireOnServerOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
        }

        //---------------------------------------------------------------------

        private void AskSynchroReceived(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AskSynchroReceived({0}, {1})", remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            // AskSynchro is what the resync branches of the receive handlers send. Without a
            // session for this peer there is nothing to answer, so it is logged and dropped.
            int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
            if (handle == -1)
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AskSynchroReceived: no session found");
                return;
            }
            _sessionLayer.ResetSessionTimer(handle);
            // The ack timer is stopped while the handshake is answered so a pending payload is not
            // resent into it. It is restarted below if a payload is still pending.
            _sessionLayer.StopSessionAckTimer(handle);
            TransportLayerFrame frame = new TransportLayerFrame(data);
            // The peer's random is echoed back byte for byte. The asking side compares the first
            // four bytes as a UInt32 in ConfirmSynchroReceived.
            byte[] rnd = frame.Data;
            // The confirm carries a fresh TC. The asking side adopts that TC as its LTC when the
            // random matches.
            _sessionLayer.IncrementSessionTC(handle);
            TransportLayerFrame oframe = DataLayer.PrepareConfirmSynchroCommand(_sessionLayer.GetSessionTC(handle), rnd);
            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), oframe.Buffer);

            // Only a send still awaiting its ack restarts the timer, and SessionAckTimeout later
            // retransmits that stored frame with a new TC.
            if (_sessionLayer.GetSessionLastDataSent(handle) != null)
            {
                _sessionLayer.StartSessionAckTimer(handle);
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AskSynchroReceived: restarted session ACK timer");
            }
            else
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AskSynchroReceived: last data sent was empty");
            }
        }

        private void ConfirmSynchroReceived(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ConfirmSynchroReceived({0}, {1})", remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);

            int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
            if (handle == -1)
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ConfirmSynchroReceived: no session found");
                return;
            }
            _sessionLayer.ResetSessionTimer(handle);

            // A confirm counts only while the session is Syncing. A late or duplicate confirm is
            // logged and ignored, although it has already reset the session timer above.
            if (_sessionLayer.GetSessionState(handle) == SessionState.Syncing)
            {
                TransportLayerFrame frame = new TransportLayerFrame(data);
                // Reads the first four bytes in the machine's byte order. A payload shorter than
                // four bytes throws, and PacketReceived logs the exception.
                uint rnd = BitConverter.ToUInt32(frame.Data, 0);
                // SessionSyncTimeout generates a new random for each retry. As a result, only the
                // confirm that answers the latest ask can match here.
                if (_sessionLayer.GetRandom(handle) == rnd)
                {
                    // On a match the peer's TC becomes LTC and RCS restarts at 0, so the next
                    // payload with any CS passes the CS check. Example: a confirm with TC 40 sets
                    // LTC to 40, and ShouldSessionAcceptFrame then judges later frames against it.
                    _sessionLayer.SetSessionLTC(handle, frame.TC);
                    _sessionLayer.SetSessionRCS(handle, 0);
                    _sessionLayer.FinishSessionSyncProcess(handle);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ConfirmSynchroReceived: confirmed");
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ConfirmSynchroReceived: not confirmed, wrong random received {0} expected {1} ", rnd, _sessionLayer.GetRandom(handle));
                }
            }
            else
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ConfirmSynchroReceived: not confirmed, wrong session state {0}", _sessionLayer.GetSessionState(handle));
            }
        }

        private void DataReceived(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived({0}, {1})", remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            try
            {
                // The catch below handles only NullReferenceException from session lookups. Such a
                // packet is dropped without a log line, while other exceptions reach
                // PacketReceived's catch.
                int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
                if (handle == -1)
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: no session found");
                    return;
                }
                // Any packet from a known peer resets the session timer, even one dropped later
                // for its state or counters.
                _sessionLayer.ResetSessionTimer(handle);

                TransportLayerFrame frame = new TransportLayerFrame(data);
                // Data is taken in Normal and in Busy, so a peer can send while our own payload
                // waits for its ack. In Syncing or any other state the frame is logged and
                // dropped.
                if ((_sessionLayer.GetSessionState(handle) == SessionState.Normal) || (_sessionLayer.GetSessionState(handle) == SessionState.Busy))
                {
                    // ShouldSessionAcceptFrame judges the transport TC. If it refuses, the session
                    // layer may still ask for a resync; otherwise the frame is logged and dropped
                    // without an ack.
                    if (_sessionLayer.ShouldSessionAcceptFrame(handle, frame.TC))
                    {
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: frame accepted");
                        DataLayerFrame dframe = new DataLayerFrame(frame.Data);
                        // CS 0 is always taken, a CS equal to RCS is a duplicate, and a larger CS
                        // is new. Example with RCS 5: CS 5 is acked only, CS 6 is acked and
                        // delivered, and CS 4 is logged without an ack.
                        if ((dframe.CS >= _sessionLayer.GetSessionRCS(handle)) || (dframe.CS == 0))
                        {

                            // The ack takes its own TC, so this side's TC also advances on
                            // receipt.
                            _sessionLayer.IncrementSessionTC(handle);
                            frame = DataLayer.PrepareAckCommand(dframe.CS, _sessionLayer.GetSessionTC(handle));
                            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: send ack");
                            // Duplicates are acked but only new CS values are delivered. A sender
                            // whose first ack was lost can then stop retransmitting without the
                            // application seeing the payload twice.
                            if ((dframe.CS > _sessionLayer.GetSessionRCS(handle)) || (dframe.CS == 0))
                            {
                                // RCS is set before the event fires. A CS of 0 sets RCS back to 0,
                                // after which any CS passes the check.
                                _sessionLayer.SetSessionRCS(handle, dframe.CS);
                                FireOnDataReceived(handle, dframe.Data);
                                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: fire OnDataReceived");
                            }
                        }
                        else
                        {
                            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: wrong session counters CS = {0}, RCS = {1}", dframe.CS, _sessionLayer.GetSessionRCS(handle));
                        }
                    }
                    else if (_sessionLayer.ShouldSessionSynchronizeCounters(handle, frame.TC))
                    {
                        // For a resync, this side enters sync, takes a new TC and random, sends
                        // AskSynchro with both, restarts the session timer and starts the sync
                        // timer that drives SessionSyncTimeout. The incoming payload gets no ack,
                        // so the sender's ack timer resends it later.
                        _sessionLayer.StartSessionSyncProcess(handle);
                        _sessionLayer.IncrementSessionTC(handle);
                        _sessionLayer.GenerateRandom(handle);
                        frame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
                        _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                        _sessionLayer.ResetSessionTimer(handle);
                        _sessionLayer.StartSessionSyncTimer(handle);
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: send ask synchro");
                    }
                    else
                    {
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: wrong session counters TC = {0}, LTC = {1}", frame.TC, _sessionLayer.GetSessionLTC(handle));
                    }
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";DataReceived: wrong session state {0}", _sessionLayer.GetSessionState(handle));
                }
            }
            catch (System.NullReferenceException e) //kvuli GetSession i ostatnim funkcim
            { }
        }

        /// <summary>
        /// Mirrors DataReceived step for step: same state, TC, CS and resync rules, but it raises
        /// OnControlReceived. A change to the counter rules needs to be made in both handlers.
        /// </summary>
        private void ControlReceived(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived({0}, {1})", remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            try
            {
                int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
                if (handle == -1)
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: no session found");
                    return;
                }
                _sessionLayer.ResetSessionTimer(handle);
                TransportLayerFrame frame = new TransportLayerFrame(data);
                if ((_sessionLayer.GetSessionState(handle) == SessionState.Normal) || (_sessionLayer.GetSessionState(handle) == SessionState.Busy))
                {
                    if (_sessionLayer.ShouldSessionAcceptFrame(handle, frame.TC))
                    {
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: frame accepted");
                        DataLayerFrame dframe = new DataLayerFrame(frame.Data);
                        if ((dframe.CS >= _sessionLayer.GetSessionRCS(handle)) || (dframe.CS == 0))
                        {
                            _sessionLayer.IncrementSessionTC(handle);
                            frame = DataLayer.PrepareAckCommand(dframe.CS, _sessionLayer.GetSessionTC(handle));
                            _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: send ack");
                            if ((dframe.CS > _sessionLayer.GetSessionRCS(handle)) || (dframe.CS == 0))
                            {
                                _sessionLayer.SetSessionRCS(handle, dframe.CS);
                                FireOnControlReceived(handle, dframe.Data);
                                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: fire OnDataReceived");
                            }
                        }
                        else
                        {
                            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: wrong session counters CS = {0}, RCS = {1}", dframe.CS, _sessionLayer.GetSessionRCS(handle));
                        }
                    }
                    else if (_sessionLayer.ShouldSessionSynchronizeCounters(handle, frame.TC))
                    {
                        _sessionLayer.StartSessionSyncProcess(handle);
                        _sessionLayer.IncrementSessionTC(handle);
                        _sessionLayer.GenerateRandom(handle);
                        frame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
                        _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                        _sessionLayer.ResetSessionTimer(handle);
                        _sessionLayer.StartSessionSyncTimer(handle);
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: send ask synchro");
                    }
                    else
                    {
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: wrong session counters TC = {0}, LTC = {1}", frame.TC, _sessionLayer.GetSessionLTC(handle));
                    }
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";ControlReceived: wrong session state {0}", _sessionLayer.GetSessionState(handle));
                }
            }
            catch (System.NullReferenceException e) //kvuli GetSession i ostatnim funkcim
            { }
        }

        private void AckReceived(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived({0}, {1})", remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);
            if (handle == -1)
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived: no session found");
                return;
            }
            _sessionLayer.ResetSessionTimer(handle);
            TransportLayerFrame frame = new TransportLayerFrame(data);
            // Only a Busy session has a send awaiting its ack. In any other state the ack is
            // logged and dropped.
            if (_sessionLayer.GetSessionState(handle) == SessionState.Busy)
            {
                if (_sessionLayer.ShouldSessionAcceptFrame(handle, frame.TC))
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived: frame accepted");
                    DataLayerFrame dframe = new DataLayerFrame(frame.Data);
                    // IsSessionWaitingForAck checks the ack's CS against the outstanding send. An
                    // ack for an older payload leaves the send pending and its timer running.
                    if (_sessionLayer.IsSessionWaitingForAck(handle, dframe.CS))
                    {
                        // The send is completed before the event fires: state Normal, ack timer
                        // stopped, stored frame cleared. A handler can therefore call SendData at
                        // once, and SessionAckTimeout finds nothing left to resend.
                        _sessionLayer.SetSessionState(handle, SessionState.Normal);
                        _sessionLayer.StopSessionAckTimer(handle);
                        _sessionLayer.SetSessionLastDataSent(handle, null);
                        FireOnDataSendingDone(handle);
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived: fire onDataSendingDone");
                    }
                    else
                    {
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived: wrong counters CS = {0}, received CS = {1}", _sessionLayer.GetSessionCS(handle), dframe.CS);
                    }
                }
                else
                {
                    // Unlike the data and control handlers, this resync sends the current TC
                    // without incrementing it, and it does not reset the session timer. When the
                    // session layer declines, nothing is logged.
                    if (_sessionLayer.ShouldSessionSynchronizeCounters(handle, frame.TC))
                    {
                        _sessionLayer.StartSessionSyncProcess(handle);
                        _sessionLayer.GenerateRandom(handle);
                        frame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
                        _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                        _sessionLayer.StartSessionSyncTimer(handle);
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived: send ask synchro");
                    }
                }
            }
            else
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";AckReceived: wrong state {0}", _sessionLayer.GetSessionState(handle));
            }
        }

        private void InitReceived(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived({0}, {1}, {2}, {3})", gateIP, gatePort, remoteIP, remotePort);
            Logger.Instance().WriteLineWithDataBytes("Data: ", data);
            TransportLayerFrame responseFrame = new TransportLayerFrame(data);
            // The init payload is read as ASCII text, and the branch depends on it: an 'I am'
            // prefix first, then 'ACCEPTED', 'REJECTED:' and 'RELEASED' as substrings, in that
            // order. Any other text is ignored without a log line.
            string operation = Encoding.ASCII.GetString(responseFrame.Data);
            // Looked up once using the packet's remote pair. The value is -1 when this peer has no
            // session.
            int handle = _sessionLayer.GetSessionHandle(remoteIP, remotePort);

            if (operation.StartsWith("I am"))
            {
                // Example: 'I am Reader at <ip>:4000 prot 1' becomes 'Reader;<ip>:4000;1' and
                // splits into name 'Reader', address '<ip>:4000' and version '1'. Missing parts or
                // a bad address or port throw, and PacketReceived logs the exception.
                operation = operation.Replace("I am ", "");
                operation = operation.Replace(" at ", ";"); //operation je <I am "nazev">; <ipaddress>:<port>
                operation = operation.Replace(" prot ", ";"); //opeartion je <I am "nazev">; <ipaddress>:<port>; <protversion>
                string[] info = operation.Split(';');
                string name = info[0];
                string adrport = info[1];
                string protversion = info[2];
                // The address and port reported to the application come from the text, not from
                // the packet's remote pair; the gate pair comes from the packet.
                IPAddress remoteipadr = IPAddress.Parse(adrport.Split(':')[0]);
                ushort remoteport = ushort.Parse(adrport.Split(':')[1]);

                // If a session for this peer exists and is not waiting for its own request's
                // answer, it is accepted at once without asking the application. With no session,
                // or while our own request is pending, OnSessionRequested lets the application
                // answer with AcceptSession or RejectSession.
                if ((handle != -1) && (_sessionLayer.GetSessionState(handle) != SessionState.WaitingForAccept)) //pokud je to session, ktera se vse delala pozadu, tak ji jen akceptuj
                {
                    _sessionLayer.SetSessionState(handle, SessionState.Normal);
                    _sessionLayer.ResetSessionTimer(handle);
                    responseFrame = DataLayer.PrepareAcceptSessionCommand();
                    // The accept goes to the gate and remote pair of the incoming packet rather
                    // than the session's stored pair.
                    _transportLayer.Send(gateIP, gatePort, remoteIP, remotePort, responseFrame.Buffer);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: send accept session");
                }
                else
                {
                    FireOnSessionRequested(gateIP, gatePort, remoteipadr, remoteport, name);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: fire onSessionRequested");
                }
            }
            else if (operation.Contains("ACCEPTED"))
            {
                // ACCEPTED only completes our own pending request. In any other case it is logged
                // and ignored.
                if ((handle != -1) && _sessionLayer.GetSessionState(handle).Equals(SessionState.WaitingForAccept))
                {
                    _sessionLayer.AcceptSession(handle);
                    _sessionLayer.ResetSessionTimer(handle);
                    FireOnSessionAccepted(handle);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: fire onSessionAccepted");
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: session not accepted, handle = {0}, state {1}", handle, _sessionLayer.GetSessionState(handle));
                }
            }
            else if (operation.Contains("REJECTED:"))
            {
                if ((handle != -1) && _sessionLayer.GetSessionState(handle).Equals(SessionState.WaitingForAccept))
                {
                    // Example: 'REJECTED:3' splits into 'REJECTED' and '3', giving code 3. A code
                    // that is not a number throws, and PacketReceived logs it.
                    int errorcode = int.Parse(operation.Split(':')[1]);
                    _sessionLayer.RejectSession(handle, errorcode);
                    _sessionLayer.ResetSessionTimer(handle);
                    FireOnSessionRejected(handle, errorcode);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: fire onSessionRejected");
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: session not rejected, handle = {0}, state {1}", handle, _sessionLayer.GetSessionState(handle));
                }
            }
            else if (operation.Contains("RELEASED"))
            {
                // A release is applied in any state. As on the releasing side, the entry stays
                // until RemoveSession.
                if (handle != -1)
                {
                    _sessionLayer.ReleaseSession(handle);
                    _sessionLayer.ResetSessionTimer(handle);
                    FireOnSessionReleased(handle);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: fire onSessionReleased");
                }
                else
                {
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";InitReceived: session not released, handle = {0}, state {1}", handle, _sessionLayer.GetSessionState(handle));
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SessionTimeout(int handle)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionTimeout({0})", handle);
            // The state becomes Timedout before the event fires. The session is not removed, so
            // the application still decides whether to call RemoveSession.
            _sessionLayer.SetSessionState(handle, SessionState.Timedout);
            FireOnSessionTimeout(handle);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SessionSyncTimeout(int handle)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionSyncTimeout({0})", handle);
            // Sync retries happen only while Syncing. A timer that fires after the confirm has
            // arrived is logged and ignored.
            if (_sessionLayer.GetSessionState(handle) == SessionState.Syncing)
            {
                if (_sessionLayer.ShouldSessionRepeatAskSynchro(handle))
                {
                    // Each retry makes a new random, so only the confirm to this latest ask
                    // matches in ConfirmSynchroReceived. The current TC is sent again unchanged.
                    _sessionLayer.GenerateRandom(handle);
                    TransportLayerFrame frame = DataLayer.PrepareAskSynchroCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetRandom(handle));
                    _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                    _sessionLayer.StartSessionSyncTimer(handle);
                    _sessionLayer.ResetSessionTimer(handle);
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionSyncTimeout: send ask synchro");
                }
                else
                {
                    // Giving up on sync returns the session to Normal, drops the pending payload
                    // and reports error code 1. The ack timeout path reports code 0 instead.
                    _sessionLayer.SetSessionState(handle, SessionState.Normal);
                    _sessionLayer.StopSessionSyncTimer(handle);
                    _sessionLayer.SetSessionLastDataSent(handle, null);
                    FireOnDataSendingFailed(handle, 1); // dalsi synchronizace selhala
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionSyncTimeout: fire onDataSendingFailed");
                }
            }
            else
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionSyncTimeout: failed, wrong session state {0}", _sessionLayer.GetSessionState(handle));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SessionAckTimeout(int handle)
        {
            Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionAckTimeout({0})", handle);
            // With no stored frame there is nothing to resend, because the ack already arrived or
            // the send was already reported as failed.
            if (_sessionLayer.GetSessionLastDataSent(handle) != null)
            {
                if (_sessionLayer.GetSessionState(handle) == SessionState.Busy)
                {
                    // A retransmission takes a new TC but keeps the stored frame and its CS, picks
                    // the command kind from the control set, and restarts both timers.
                    // ShouldSessionRepeatSendingData decides when to stop and report code 0
                    // instead.
                    if (_sessionLayer.ShouldSessionRepeatSendingData(handle))
                    {
                        _sessionLayer.IncrementSessionTC(handle);
                        bool isControl;
                        lock (_controlPending) { isControl = _controlPending.Contains(handle); }
                        TransportLayerFrame frame = isControl ? DataLayer.PrepareControlCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetSessionLastDataSent(handle)) : DataLayer.PrepareDataCommand(_sessionLayer.GetSessionTC(handle), _sessionLayer.GetSessionLastDataSent(handle));
                        _transportLayer.Send(_sessionLayer.GetSessionGateIP(handle), _sessionLayer.GetSessionGatePort(handle), _sessionLayer.GetSessionRemoteIP(handle), _sessionLayer.GetSessionRemotePort(handle), frame.Buffer);
                        _sessionLayer.StartSessionAckTimer(handle);
                        _sessionLayer.ResetSessionTimer(handle);
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionAckTimeout: send last data");
                    }
                    else
                    {
                        _sessionLayer.SetSessionState(handle, SessionState.Normal);
                        _sessionLayer.SetSessionLastDataSent(handle, null);
                        _sessionLayer.StopSessionAckTimer(handle);
                        FireOnDataSendingFailed(handle, 0);
                        Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionAckTimeout: fire onDataSendingFailed");
                    }
                }
                else
                {
                    // Outside Busy, for example while Syncing, the frame is kept and the timer
                    // restarted without resending. The same check then repeats on the next expiry.
                    Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionAckTimeout: repeating, wrong session state {0}", _sessionLayer.GetSessionState(handle));
                    _sessionLayer.StartSessionAckTimer(handle);
                    _sessionLayer.ResetSessionTimer(handle);
                }
            }
            else
            {
                Logger.Instance().WriteLine("API;" + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + ";SessionAckTimeout: last data sent was empty");
            }
        }

        //---------------------------------------------------------------------

        private void FireOnDataReceived(int handle, byte[] data)
        {
            // Each Fire helper raises its event synchronously on the thread that delivered the
            // packet or timer callback. When there is no subscriber, the notification is dropped.
            if (OnDataReceived != null) { OnDataReceived(handle, data); }
        }

        private void FireOnControlReceived(int handle, byte[] data)
        {
            if (OnControlReceived != null) { OnControlReceived(handle, data); }
        }

        private void FireOnDataSendingDone(int handle)
        {
            if (OnDataSendingDone != null) { OnDataSendingDone(handle); }
        }

        private void FireOnDataSendingFailed(int handle, int errorCode)
        {
            if (OnDataSendingFailed != null) { OnDataSendingFailed(handle, errorCode); }
        }

        private void FireOnSessionRequested(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, string name)
        {
            if (OnSessionRequested != null) { OnSessionRequested(gateIP, gatePort, remoteIP, remotePort, name); }
        }

        private void FireOnSessionAccepted(int handle)
        {
            if (OnSessionAccepted != null) { OnSessionAccepted(handle); }
        }

        private void FireOnSessionRejected(int handle, int errorCode)
        {
            if (OnSessionRejected != null) { OnSessionRejected(handle, errorCode); }
        }

        private void FireOnSessionReleased(int handle)
        {
            if (OnSessionReleased != null) { OnSessionReleased(handle); }
        }

        private void FireOnSessionTimeout(int handle)
        {
            if (OnSessionTimeout != null) { OnSessionTimeout(handle); }
        }

        private void FireOnDeviceOnlineFound(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, string remoteType, string remoteFirmware, List<string> param)
        {
            if (OnDeviceOnlineFound != null) { OnDeviceOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param); }
        }

        private void FireOnServerOnlineFound(IPAddress gateIP, ushort gatePort, IPAddress remoteIP, ushort remotePort, string remoteType, string remoteFirmware, List<string> param)
        {
            if (OnServerOnlineFound != null) { OnServerOnlineFound(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param); }
        }

        private void FireOnPacketRouting(IPAddress remoteIP, ushort remotePort, byte[] data)
        {
            if (OnPacketRouting != null) { OnPacketRouting(remoteIP, remotePort, data); }
        }

        public void Dispose()
        {
            // Both layers are detached before the sessions are cleared and the listen slot
            // destroyed. None of these steps raises a session event from this class.
            _sessionLayer.Detach();
            _transportLayer.Detach();
            _sessionLayer.ClearSessions();
            DestroyListenSlot();
        }
    }
}
