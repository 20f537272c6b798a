/*
 * Finds hosts on the local network and lists them for picking. FillSource starts a TCP listener on
 * port 64181 for each address of this machine, broadcasts a "who_is" UDP datagram from port 2362
 * on each address, then blocks for two seconds. Each TCP connection accepted afterwards adds the
 * caller's address and ARP-resolved MAC to the bound list through the UI SynchronizationContext,
 * and the accept is then started again. A click on an entry raises ClosePopupHandler, and
 * CloseAllOpenedConnections stops the listeners.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Terminal.CommonControls;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class IPAddressListPopupContainerCtrl : PopupContainerControl
    {
        /// <summary>
        /// Bound to the list box in the constructor and never cleared, so hosts found by earlier
        /// FillSource calls stay listed.
        /// </summary>
        BindingList<String> _tempSource;
        ListBoxControl listBoxControl1;
        /// <summary>
        /// An udp listener to listen for requests on
        /// </summary>
        private List<UdpClient> _udpclients;
        private List<TcpListener> _servers;
        /// <summary>
        /// The UI thread's context, taken in FillSource; hosts are added to the bound list there.
        /// </summary>
        private SynchronizationContext _uiContext;

        public string SelectedHostAddress
        {
            get
            {
                if (listBoxControl1 != null && listBoxControl1.SelectedItem != null)
                {
                    string[] strs = listBoxControl1.SelectedItem.ToString().Split(' ');
                    return (strs != null && strs.Length != 0) ? strs[0] : "";
                }
                else
                    return "";
            }
        }

        public event EventHandler ClosePopupHandler;

        protected virtual void OnClosePopupHandler(EventArgs e)
        {
            EventHandler handler = ClosePopupHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private System.ComponentModel.IContainer components = null;

        public IPAddressListPopupContainerCtrl()
        {
            InitializeComponent();
            listBoxControl1 = new ListBoxControl();
            listBoxControl1.DataSource = _tempSource = new BindingList<String>();
            listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            listBoxControl1.Click += listBoxControl1Click;
            Controls.Add(listBoxControl1);
        }

        /// <summary>
        /// Fill to source with available hosts 
        /// </summary>
        public void FillSource()
        {
            // Captured before any accept callback can run, since those callbacks post their list
            // updates to it.
            _uiContext = SynchronizationContext.Current;
            string name = Dns.GetHostName();
            IPHostEntry ip = Dns.GetHostByName(name);
            this._servers = new List<TcpListener>();
            try
            {
                foreach (IPAddress addr in ip.AddressList)
                {
                    string ad = addr.ToString();
                    IPEndPoint point = new IPEndPoint(System.Net.IPAddress.Parse(ad), 64181);
                    this._servers.Add(new TcpListener(point));
                }
            }
            catch { }
            try
            {
                try
                {
                    foreach (TcpListener l in this._servers)
                    {
                        string ad = ((IPEndPoint)l.LocalEndpoint).Address.ToString();
                        IPEndPoint point = new IPEndPoint(System.Net.IPAddress.Parse(ad), 2362);
                        // If binding the UDP client throws, the outer catch ends the loop, and the
                        // remaining listeners are never started.
                        UdpClient udpc = new UdpClient(point);
                        try
                        {
                            l.Start();
                            // The listener is passed as state so that OnClientAccepted can end
                            // this accept and start the next one on the same listener.
                            l.BeginAcceptTcpClient(OnClientAccepted, l);
                            udpc.Connect(System.Net.IPAddress.Broadcast, 2362);
                            // 6 is the byte length of "who_is". The client is closed right after
                            // sending, since only TCP connections are handled here.
                            udpc.Send(Encoding.ASCII.GetBytes("who_is"), 6);
                        }
                        catch { }
                        finally
                        {
                            udpc.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            finally
            {
                // practically after sending "who_is" we wait 2 sec for an answer  
                Thread.Sleep(2000);
            }
            // By this point the two-second wait has run on the calling thread; list additions
            // posted to the UI context run once that thread is free again.
            listBoxControl1.MultiColumn = false;  //ustawiamy by nie wyswietlal sie w kolumnie pozioma (od lewa do prawa)
            //ale w jednej kolumnie od gory     
        }

        /// <summary>
        /// when new client accepted
        /// </summary>
        /// <param name="ar"></param>
        void OnClientAccepted(IAsyncResult ar)
        {
            TcpListener listener = ar.AsyncState as TcpListener;
            if (listener == null)
                return;

            try
            {
                var local = new ClientContext();
                try
                {
                    // After CloseAllOpenedConnections stops the listener, EndAcceptTcpClient
                    // throws and Client stays null. Close in the finally then throws too, and the
                    // outer catch ends this listener's accept loop without starting another
                    // accept.
                    local.Client = listener.EndAcceptTcpClient(ar);
                    local.Stream = local.Client.GetStream();
                    local.Stream.BeginRead(local.Buffer, 0, local.Buffer.Length, null, local);
                    // dodajemy host z adresem i MAC                          
                    string remoteHostAddress = local.Client.Client.RemoteEndPoint.ToString();
                    string answ = remoteHostAddress.Substring(0, remoteHostAddress.IndexOf(':'));
                    answ = string.Format("{0} ({1})", answ, GetMACAddressFromARP(answ));
                    // wstawaiamy tylko gdy nie ma takiego hosta na liscie
                    _uiContext.Post(state =>
                    {
                        // Runs on the UI thread, and a host that connects again is not listed
                        // twice.
                        if (_tempSource.All(x => x != answ))
                        {
                            _tempSource.Add(answ);
                        }
                    }, null);
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // Each accepted connection is closed at once; only its remote address is used.
                    local.Client.Close();
                    listener.BeginAcceptTcpClient(OnClientAccepted, listener);
                }
            }
            catch (Exception ex)
            {
            }
        }

        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(Int32 destIp, Int32 srcIP, byte[] macAddr, ref uint physicalAddrLen);

        /// <summary>
        /// Get the string representation of MAC address from ARP
        /// </summary>
        /// <param name="hostAddress"></param>
        /// <returns></returns>
        private string GetMACAddressFromARP(string hostAddress)
        {
            byte[] macAddr = new byte[6];
            uint len = (uint)macAddr.Length;

            IPAddress dest = IPAddress.Parse(hostAddress);

            // A non-zero result from SendARP means the lookup failed, which gives an empty MAC
            // string.
            if (SendARP(BitConverter.ToInt32(dest.GetAddressBytes(), 0), 0, macAddr, ref len) != 0)
                return string.Empty;

            // len now holds the number of bytes written. Each byte becomes two hex digits, joined
            // by colons, so bytes 10 and 27 give "0A:1B".
            string[] str = new string[(int)len];

            for (int i = 0; i < len; i++)
                str[i] = macAddr[i].ToString("X2");

            return string.Join(":", str);
        }


        void listBoxControl1Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex < 0)
            {
                return;
            }
            else
            {
                OnClosePopupHandler(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Zatrzymaj wszystkie otwarte nasluchy TCP
        /// Uzywane przy zamykaniu listy wzgledem IPAdresow
        /// </summary>
        public void CloseAllOpenedConnections()
        {
            // Setting the list to null makes repeated calls do nothing, and the next FillSource
            // creates new listeners.
            if (this._servers != null)
            {
                foreach (TcpListener t in this._servers)
                {
                    t.Stop();
                }
            }
            this._servers = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
