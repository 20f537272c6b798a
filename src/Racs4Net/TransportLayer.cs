/*
 * Sends and receives UDP datagrams wrapped in a RoutingLayerFrame; unicast payloads are also
 * AES-encrypted with _aesKey. CreateListenSlot must run first: it opens a unicast socket on the
 * given address and, optionally, a second socket bound to the shared broadcast port.
 * DestroyListenSlot closes both and is the only place that clears _socketsCreated, so a second
 * CreateListenSlot without it throws. Each socket keeps one asynchronous receive outstanding and
 * re-arms it in its callback while the flag is true. Unicast datagrams for this endpoint are
 * decrypted and handed to the observer, others are passed on raw for routing, and plain-text
 * broadcasts implement WHOIS discovery and announcements.
 */
using System;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Globalization;
using Dratara.Infrastructure.Cryptography;


namespace Dratara.Infrastructure.Communication.Racs4Net
{
    /// <summary>
    /// Warstwa transportowa
    /// </summary>
    internal class TransportLayer
    {
        //Observer (wzorzec obserwatora)
        private ITransportLayerObserver _observer;

        /// <summary>
        /// Applied as ReceiveTimeout and SendTimeout on each socket when it is created; only
        /// InitDefaults sets them.
        /// </summary>
        private Int32 _receiveTimeout; //w milisekundach
        private Int32 _sendingTimeout; //w milisekundach

        /// <summary>
        /// These keep their defaults until CreateListenSlot replaces them; they serve both as the
        /// bind address and as the source written into outgoing frames.
        /// </summary>
        private IPAddress _localIP; //0.0.0.0 (localhost)
        private UInt16 _localPort; //0 (random)

        /// <summary>
        /// Used for encryption in Send and for decryption of received unicast payloads; replace it
        /// through AESKey.
        /// </summary>
        private byte[] _aesKey; //Klucz do szyfrowania pakietów AES

        /// <summary>
        /// The broadcast socket binds to this port, and WHOIS, IAm and server announcements are
        /// sent to it.
        /// </summary>
        private UInt16 _broadcastPort; //Publiczny port do zbierania odpowiedzi PART 
        private Int32 _bufferSize; //Wielkość bufora dla wszystkich klientów UDP 


        /// <summary>
        /// These three fields make up the text of IAm and server announcements; LocalParams must be
        /// set before either is built.
        /// </summary>
        private String _localType; //Typ urządzenia lokalnego
        private List<String> _localParams; //Informacje o urządzeniu lokalnym
        private String _localFirmware;	//Firmware urządzenia lokalnego

        private UdpClient _localUdpClient; //Socket do komunikacji (unicast)
        private UdpClient _broadcastUdpClient; //Socket do komunikacji (broadcast)

        /// <summary>
        /// True between CreateListenSlot and DestroyListenSlot; the receive callbacks read it to
        /// decide whether to re-arm.
        /// </summary>
        private Boolean _socketsCreated;
        private Dratara.Infrastructure.Cryptography.Aes128Cbc.Decryptor _decryptor;
        private Dratara.Infrastructure.Cryptography.Aes128Cbc.Encryptor _encryptor;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TransportLayer()
        {
            // Defaults are set before the cipher objects are created; no socket exists until
            // CreateListenSlot.
            InitDefaults();
            _decryptor = new Dratara.Infrastructure.Cryptography.Aes128Cbc.Decryptor();
            _encryptor = new Dratara.Infrastructure.Cryptography.Aes128Cbc.Encryptor();
        }

        /// <summary>
        /// Inicjalizacja ustawień domyslnych
        /// </summary>
        private void InitDefaults()
        {
            _broadcastPort = 51245; //Port do nadawania broadcast

            _receiveTimeout = 500; //Timeout odbierania 500 ms
            _sendingTimeout = 500; //Timeout wysyłania 500 ms

            _bufferSize = 37000; //2772 + 27000 + 7000 > 32k

            _localIP = null;
            _localPort = 0;

            _aesKey = new byte[16]; //Pusty klucz AES (wszystkie bity 0x0)
        }

        /// <summary>
        /// Rejestruje nasłuch dla utworzenia gniazda komunikacyjnego (unicast)
        /// </summary>
        /// <param name="localIP"></param>
        /// <param name="localPort"></param>
        /// <param name="createWhoisClient"></param>
        public void CreateListenSlot(IPAddress localIP, UInt16 localPort, Boolean createWhoisClient = true)
        {
            // A slot can be opened only once; DestroyListenSlot must run before another one is
            // opened, otherwise this throws.
            if (_socketsCreated)
            {
                throw new ArgumentException("Socket już istnieje");
            }


            // The endpoint is stored before the sockets are built because CreateListenUdpClient
            // binds to it.
            _localIP = localIP;
            _localPort = localPort;
            
            CreateListenUdpClient();

            if (createWhoisClient) //Czasem nie będzie potrzeby nasłuchu broadcastu na UDP np. dla LON_GATEWAY
            {
                CreateWhoisUdpClient();
            }

            // This is set last, so a throw while creating either socket leaves the flag false.
            _socketsCreated = true;
        }

        /// <summary>
        /// Tworzy nasłuch UDP w warstwie transportowej dla gniazda UDP
        /// </summary>
        private void CreateListenUdpClient()
        {
            // The UdpClient constructor binds to the given endpoint; port 0 lets the system choose
            // one.
            _localUdpClient = new UdpClient(new IPEndPoint(_localIP, _localPort));
           
            _localUdpClient.Client.EnableBroadcast = true;
            _localUdpClient.Client.ReceiveBufferSize = _bufferSize;
            _localUdpClient.Client.SendBufferSize = _bufferSize;
            _localUdpClient.Client.ReceiveTimeout = _receiveTimeout;
            _localUdpClient.Client.SendTimeout = _sendingTimeout;           

            _localUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _localUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);            

            try
            {
                // Starts the first asynchronous receive; each completion in LocalUdpClientReceive
                // starts the next one.
                _localUdpClient.BeginReceive(LocalUdpClientReceive, null); //Asynchronicznie odbiera otrzymywane ramki
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Metoda callback nadchodzacych ramek w warstwie transportowej
        /// </summary>
        /// <param name="res"></param>
        private void LocalUdpClientReceive(IAsyncResult res)
        {

            // EndReceive fills in sender; on any failure, received stays empty and the datagram is
            // dropped after re-arming.
            IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
            Byte[] received = new Byte[0];

            //Receive
            try
            {
                received = _localUdpClient.EndReceive(res, ref sender);
            }
            catch (SocketException)
            {
            }

            catch (ObjectDisposedException)
            {
                // Close in DestroyListenSlot completes the pending receive with
                // ObjectDisposedException; once the flag is cleared, the loop ends here without
                // re-arming.
                if (!_socketsCreated) 
                {
                    return; 
                }
            }
            catch (ArgumentException)
            {
            }
            catch (Exception)
            {
            }

            //Await new message
            if (_socketsCreated) 
            {
                // The next receive is started before this datagram is processed, so parsing and
                // decryption do not delay reception.
                try
                {
                    _localUdpClient.BeginReceive(LocalUdpClientReceive, null);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }

            if (received.Length == 0)
            {
                return;
            }

            //Extract remote IPAddress & Port          
            IPAddress remoteIP = IPAddress.Parse(sender.ToString().Split(':')[0]);
            UInt16 remotePort = UInt16.Parse(sender.ToString().Split(':')[1]);

            //PRINT DATA
            String dumpString = String.Format("FROM @{2} (crypted) {0}:{1} >", sender.Address, sender.Port,
                ((IPEndPoint)_localUdpClient.Client.LocalEndPoint).Port);

            //UNICAST
            try
            {
                byte[] data;
                // The routing frame supplies source, destination and payload. In the test below,
                // && binds before ||, so the frame is delivered locally when both its destination
                // IP and port equal ours, or whenever the slot was bound to IPAddress.Any with
                // port 0. Any other frame is forwarded for routing.
                RoutingLayerFrame rlFrame = new RoutingLayerFrame(received);
                //Warstwa aplikacji		
                if (rlFrame.DestinationIPAddress.ToString().Equals(_localIP.ToString()) && rlFrame.DestinationPort == _localPort ||
                    (IPAddress.Any.Equals(_localIP)) && (_localPort == 0)
                   )
                {
                    // Only the payload inside the routing frame is decrypted, using the current
                    // _aesKey; if Decrypt throws, the empty catch below drops the datagram.
                    data = _decryptor.Decrypt(rlFrame.Data, _aesKey); // decrypted data      

                    String dumpString2 = String.Format("TL;{0};INCOMING;{1};{2};{3};{4}",
                                                                          DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                                                                          _localPort, remoteIP, remotePort,
                                                                          Encoding.GetEncoding("windows-1250").GetString(data).Replace("\n", "").Replace("\r", ""));
                    // The log entry is built from the decrypted payload, decoded as windows-1250
                    // with CR and LF removed.
                    Logger.Instance().WriteLineWithDataBytes(dumpString2, data);
                    // The gate pair passed on is the datagram's sender, and the remote pair is the
                    // source stored in the routing frame. Each notification runs on its own new
                    // thread, so callbacks for successive datagrams may overlap and finish in any
                    // order.
                    Thread NotifyPacketReceivedThread = new Thread(() => NotifyPacketReceived(remoteIP, remotePort, rlFrame.SourceIPAddress, rlFrame.SourcePort, data)); // wyslanie danych do Sesji - warstwa aplikacji                            
                    NotifyPacketReceivedThread.Start();
                }
                //Warstwa routingu
                else
                {
                    // Frames for another destination are forwarded with the received bytes
                    // untouched, neither unwrapped nor decrypted.
                    Thread NotifyPacketRoutingThread = new Thread(() => NotifyPacketRouting(remoteIP, remotePort, received)); // wyslanie danych do routingu - warstwa aplikacji                                                      
                    NotifyPacketRoutingThread.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tworzy nasłuch UDP w warstwie transportowej dla gniazda broadcast default port 51245
        /// </summary>
        private void CreateWhoisUdpClient()
        {
            // Created unbound so that ReuseAddress and ExclusiveAddressUse are set before Bind,
            // letting other sockets on the host bind the same port where the system allows it.
            _broadcastUdpClient = new UdpClient();

            _broadcastUdpClient.Client.EnableBroadcast = true;
            _broadcastUdpClient.Client.ReceiveBufferSize = _bufferSize;
            _broadcastUdpClient.Client.SendBufferSize = _bufferSize;
            _broadcastUdpClient.Client.ReceiveTimeout = _receiveTimeout;
            _broadcastUdpClient.Client.SendTimeout = _sendingTimeout;

            _broadcastUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _broadcastUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, false);            
            _broadcastUdpClient.Client.Bind(new IPEndPoint(IPAddress.Any, _broadcastPort));

            try
            {
                // Same receive loop as the unicast socket, handled by BroadcastUdpClientReceive.
                _broadcastUdpClient.BeginReceive(BroadcastUdpClientReceive, null); //Asynchronicznie odbiera otrzymywane ramki
            }
            catch (Exception e)
            {
                Logger.Instance().WriteLine("CreateWhoisUdpClient:{0}", e.Message);
            }
        }

        /// <summary>
        /// Handles one datagram from the broadcast port. It re-arms the receive, drops our own
        /// sends and frames not aimed at the broadcast port, then reads the payload as plain ASCII,
        /// since broadcasts are never encrypted.
        /// </summary>
        private void BroadcastUdpClientReceive(IAsyncResult res)
        {
            Byte[] received = new Byte[0];
            IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);

            //Receive
            try
            {
                received = _broadcastUdpClient.EndReceive(res, ref sender);
            }
            catch (SocketException e)
            {
                Logger.Instance().WriteLine("BroadcastUdpClientReceive:{0}", e.Message);
            }
            catch (ObjectDisposedException e)
            {
                // As in the unicast loop, a socket disposed after DestroyListenSlot ends the loop
                // silently; other errors are logged, and the empty buffer is dropped below.
                if (!_socketsCreated)
                {
                    return;
                }
                Logger.Instance().WriteLine("BroadcastUdpClientReceive:{0}", e.Message);
            }
            catch (ArgumentException e)
            {
                Logger.Instance().WriteLine("BroadcastUdpClientReceive:{0}", e.Message);
            }
            catch (Exception e)
            {
                Logger.Instance().WriteLine("BroadcastUdpClientReceive:{0}", e.Message);
            }

            //Await new message
            if (_socketsCreated)
            {
                try
                {
                    _broadcastUdpClient.BeginReceive(BroadcastUdpClientReceive, null);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }

            if (received.Length == 0)
            {
                return;
            }

            try
            {
                //Extract remote IPAddress & Port          
                IPAddress remoteIP = IPAddress.Parse(sender.ToString().Split(':')[0]);
                UInt16 remotePort = UInt16.Parse(sender.ToString().Split(':')[1]);

                // Datagrams whose sender matches the configured local IP and port are our own
                // broadcasts heard back, and they are ignored.
                if (remoteIP.Equals(_localIP) && remotePort == _localPort) //don't respond from loopback
                {
                    return;
                }

                //BROADCAST
                RoutingLayerFrame rlFrame = new RoutingLayerFrame(received);
       
                if (rlFrame.DestinationPort != _broadcastPort)
                {
                    return;
                }

                String dumpString = String.Format("TL_BROADCAST;{0};INCOMING;{1};{2};{3};{4}",
                                                                          DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                                                                          _localPort, remoteIP, remotePort,
                                                                          Encoding.GetEncoding("windows-1250").GetString(rlFrame.Data).Replace("\n", "").Replace("\r", ""));
                Logger.Instance().WriteLineWithDataBytes(dumpString, rlFrame.Data);

                String s = Encoding.ASCII.GetString(rlFrame.Data);
                s = s.TrimEnd('\0');
                if (s.EndsWith(";"))
                {
                    s = s.Substring(0, s.Length - 1);
                }

                // A WHOIS request is answered with an IAm broadcast; the text must match exactly
                // after trimming.
                if (s.Equals("WHOIS")) //wykrywacz
                {
                    SendIAm();
                }
                else if (s.Contains("_srv") && s.Contains(";")) //konsola serwera
                {
                    // The marker is removed wherever it appears, and the text is then parsed with
                    // the same layout as a client announcement.
                    s = s.Replace("_srv", "");
                    String[] parts = s.Split(';');

                    // The fields are type, IP, port and firmware, followed by zero or more params.
                    // Fewer than four fields, or an IP or port that cannot be parsed, throws into
                    // the catch below, which logs and drops the datagram.
                    String type = parts[0];
                    IPAddress ip = IPAddress.Parse(parts[1]);
                    UInt16 port = UInt16.Parse(parts[2]);
                    String fw = parts[3];

                    List<String> param = new List<String>();
                    // In the example above, the params become [a, b]; with no params, the trailing
                    // semicolon was already trimmed and the list is empty.
                    for (Int32 i = 4; i < parts.Length; i++)
                    {
                        param.Add(parts[i]);
                    }

                    // The gate address is the datagram's sender, but both port arguments carry the
                    // port announced in the text.
                    Thread NotifyServerOnlineReceivedThread = new Thread(() => NotifyServerOnlineReceived(remoteIP, port, ip, port, type, fw, param));
                    NotifyServerOnlineReceivedThread.Start();
                }
                else if (s.Contains(";")) //klient
                {
                    String[] parts = s.Split(';');

                    String type = parts[0];
                    IPAddress ip = IPAddress.Parse(parts[1]);
                    UInt16 port = UInt16.Parse(parts[2]);
                    String fw = parts[3];

                    List<String> param = new List<String>();
                    for (Int32 i = 4; i < parts.Length; i++)
                    {
                        param.Add(parts[i]);
                    }

                    // Same argument layout as the server case: the sender address as gate, and the
                    // announced port for both ports.
                    Thread NotifyIAmReceivedThread = new Thread(() => NotifyIAmReceived(remoteIP, port, ip, port, type, fw, param));
                    NotifyIAmReceivedThread.Start();
                }
            }
            catch (Exception e)
            {
                Logger.Instance().WriteLine("BroadcastUdpClientReceive:{0}", e.Message);
            }
        }

        /// <summary>
        /// Destruktor gniazda komunikacyjnego warstwy transportowej
        /// </summary>
        public void DestroyListenSlot()
        {
            // Throws NullReferenceException when no slot is open, so two calls in a row fail on
            // the second.
            if (!_socketsCreated)
            {
                throw new NullReferenceException("Socket nie istnieje");
            }

            // The flag is cleared before closing, so the receive callbacks woken by Close with
            // ObjectDisposedException stop instead of re-arming.
            _socketsCreated = false;

            _localUdpClient.Close(); //kończenie wszystkich aktualnych połączeń

            // The broadcast socket is null when the slot was created with createWhoisClient false.
            if (_broadcastUdpClient != null)
            {
                _broadcastUdpClient.Close(); //kończenie wszystkich aktualnych połączeń
            }
        }

        /// <summary>
        /// Metoda służaca do wysyłania do warstwy transportowej po unicaście
        /// </summary>
        /// <param name="gateIP"></param>
        /// <param name="gatePort"></param>
        /// <param name="remoteIP"></param>
        /// <param name="remotePort"></param>
        /// <param name="data"></param>
        public void Send(IPAddress gateIP, Int32 gatePort, IPAddress remoteIP, UInt16 remotePort, byte[] data)
        {
            // Every exception, including one from sending before CreateListenSlot, is caught and
            // ignored, so callers get no sign of failure. The log entry shows the payload before
            // encryption.
            try
            {
                //PRINT DATA
                String dumpString = String.Format("TL;{0};OUTGOING;{1};{2};{3};{4}",
                    DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), _localPort,
                    remoteIP, remotePort,
                    Encoding.GetEncoding("windows-1250").GetString(data).Replace("\n", "").Replace("\r", ""));

                //Log traffic
                Logger.Instance().WriteLineWithDataBytes(dumpString, data);

                // The datagram physically goes to the gate endpoint, while remoteIP and remotePort
                // are written into the routing frame as its destination. The receiver's routing
                // test then decides whether it is delivered or forwarded.
                IPEndPoint ep = new IPEndPoint(gateIP, gatePort);

                // The whole payload is encrypted with _aesKey and then wrapped, so receivers can
                // read the destination before decrypting.
                data = _encryptor.Encrypt(data, _aesKey); // encrypted data

                RoutingLayerFrame rlFrame = new RoutingLayerFrame(_localIP, _localPort, remoteIP, remotePort, data);
                // The frame buffer is passed as the async state, which LocalUdpClientSend reads
                // back.
                _localUdpClient.BeginSend(rlFrame.Buffer, rlFrame.Buffer.Length, ep, LocalUdpClientSend,
                    rlFrame.Buffer);
            }
            catch (Exception)
            {
            }
           
        }

        /// <summary>
        /// Metoda callback wysyłania, metoda wysyła informację do wysyłania
        /// </summary>
        /// <param name="res"></param>
        private void LocalUdpClientSend(IAsyncResult res)
        {
            // Completes a send begun on the unicast socket; the byte count and every error are
            // discarded.
            try
            {
                Int32 sentCount = _localUdpClient.EndSend(res);
                int bufferSize = ((byte[])res.AsyncState).Length;
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Answers WHOIS with "type;IP;port;firmware;params" on the broadcast port. The port is
        /// read from the bound socket, so it is the real one even when 0 was requested.
        /// </summary>
        private void SendIAm()
        {
            var ep = new IPEndPoint(IPAddress.Broadcast, _broadcastPort);

            StringBuilder sbPart = new StringBuilder();
            // Each param is followed by ';', so the text always ends with one, which the receiver
            // trims; a null _localParams makes this foreach throw.
            foreach (String str in _localParams)
            {
                sbPart.Append(str);
                sbPart.Append(';');
            }

            String s = String.Format("{0};{1};{2};{3};{4}", _localType, _localIP,
                    ((IPEndPoint)_localUdpClient.Client.LocalEndPoint).Port, _localFirmware, sbPart);
            // The buffer is one byte longer than the text, leaving a trailing zero that the
            // receiver strips with TrimEnd.
            Byte[] buffer = new Byte[s.Length + 1];
            Array.Copy(Encoding.ASCII.GetBytes(s), buffer, Encoding.ASCII.GetBytes(s).Length);

            var rlFrame = new RoutingLayerFrame(_localIP, _localPort, IPAddress.Broadcast, _broadcastPort, buffer);
            // Sent from the unicast socket rather than the broadcast socket, and without
            // encryption, matching the plain-text parsing on receipt.
            _localUdpClient.BeginSend(rlFrame.Buffer, rlFrame.Buffer.Length, ep, LocalUdpClientSend, rlFrame.Buffer);
        }

        /// <summary>
        /// Broadcasts a WHOIS probe. Every listener with a broadcast socket replies through
        /// SendIAm, and those replies reach IAmReceived only on hosts that have a broadcast socket
        /// too. Requires an open listen slot.
        /// </summary>
        public void SendWhois()
        {
            var ep = new IPEndPoint(IPAddress.Broadcast, _broadcastPort);

            String s = "WHOIS";
            var buffer = new Byte[s.Length + 1];
            Array.Copy(Encoding.ASCII.GetBytes(s), buffer, Encoding.ASCII.GetBytes(s).Length);

            var rlFrame = new RoutingLayerFrame(_localIP, _localPort, IPAddress.Broadcast, _broadcastPort, buffer);
            _localUdpClient.BeginSend(rlFrame.Buffer, rlFrame.Buffer.Length, ep, LocalUdpClientSend, rlFrame.Buffer);
        }


        /// <summary>
        /// Same as SendIAm but with _srv appended to the type, which receivers strip before routing
        /// the announcement to ServerOnlineReceived.
        /// </summary>
        public void SendServerOnline() //konsole serwerowe
        {

            var ep = new IPEndPoint(IPAddress.Broadcast, _broadcastPort);

            StringBuilder sbPart = new StringBuilder();
            foreach (String str in _localParams)
            {
                sbPart.Append(str);
                sbPart.Append(';');
            }

            String s = String.Format("{0}_srv;{1};{2};{3};{4}", _localType, _localIP,
                ((IPEndPoint)_localUdpClient.Client.LocalEndPoint).Port, _localFirmware, sbPart);
            var buffer = new Byte[s.Length + 1];
            Array.Copy(Encoding.ASCII.GetBytes(s), buffer, Encoding.ASCII.GetBytes(s).Length);

            var rlFrame = new RoutingLayerFrame(_localIP, _localPort, IPAddress.Broadcast, _broadcastPort, buffer);
            _localUdpClient.BeginSend(rlFrame.Buffer, rlFrame.Buffer.Length, ep, LocalUdpClientSend, rlFrame.Buffer);
        }

        /// <summary>
        /// AsyncCallback
        /// </summary>
        /// <param name="res"></param>
        private void BroadcastUdpClientSend(IAsyncResult res)
        {
            // Completes a send begun on the broadcast socket; the count and all errors are
            // discarded.
            try
            {
                Int32 sentCount = _broadcastUdpClient.EndSend(res);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (Exception)
            {
            }
        }

        #region OBSERVER IMPLEMENTATION

        /// <summary>
        /// Obserwator
        /// </summary>
        /// <param name="observer"></param>
        public void Attach(ITransportLayerObserver observer)
        {
            // Only one observer is held; attaching again replaces the previous one.
            _observer = observer;
        }

        /// <summary>
        /// Obserwator
        /// </summary>
        public void Detach()
        {
            // After Detach, the Notify methods below drop events silently.
            _observer = null;
        }

        public void NotifyPacketReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort,
            byte[] data)
        {
            // Each Notify method checks for an observer and forwards its arguments unchanged; with
            // none attached, the event is lost.
            if (_observer != null)
            {
                _observer.PacketReceived(gateIP, gatePort, remoteIP, remotePort, data);
            }
        }

        public void NotifyPacketRouting(IPAddress remoteIP, UInt16 remotePort, byte[] data)
        {
            if (_observer != null)
            {
                _observer.PacketRouting(remoteIP, remotePort, data);
            }
        }

        public void NotifyIAmReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort,
            string remoteType, string remoteFirmware, List<string> param)
        {
            if (_observer != null)
            {
                _observer.IAmReceived(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
            }
        }

        public void NotifyServerOnlineReceived(IPAddress gateIP, UInt16 gatePort, IPAddress remoteIP, UInt16 remotePort,
            string remoteType, string remoteFirmware, List<string> param)
        {
            if (_observer != null)
            {
                _observer.ServerOnlineReceived(gateIP, gatePort, remoteIP, remotePort, remoteType, remoteFirmware, param);
            }
        }

        #endregion

        #region GETTERS

       
        /// <summary>
        /// These return the values given to CreateListenSlot, not the system-assigned port when 0
        /// was requested.
        /// </summary>
        public IPAddress LocalIP
        {
            get { return _localIP; }
        }


        public UInt16 LocalPort
        {
            get { return _localPort; }
        }
  

        #endregion

        #region SETTERS

        /// <summary>
        /// Local Type
        /// </summary>
        public string LocalType
        {
            get { return _localType; }
            set { _localType = value; }
        }

        /// <summary>
        /// Local Params
        /// </summary>
        public List<string> LocalParams
        {
            get { return _localParams; }
            // The list is stored by reference, so later changes to it show up in later
            // announcements.
            set { _localParams = value; }
        }

        /// <summary>
        /// Local Firmware
        /// </summary>
        public string LocalFirmware
        {
            get { return _localFirmware; }
            set { _localFirmware = value; }
        }

        public byte[] AESKey
        {
            get { return _aesKey; }
            // A new key takes effect for the next Send and the next received unicast datagram; the
            // array is stored by reference.
            set { _aesKey = value; }
        }     
        #endregion
    }
}
