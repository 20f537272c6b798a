/*
 * Find broadcasts "FIND" to the discovery address, mask and port read from the app settings on
 * each call, waits out Timeout and turns every well-formed reply into a CheckableTerminal.
 * FindAndChoose runs Find, warns when nothing answered, and otherwise opens the research list
 * dialog over the found terminals. ShowTest wraps Test, which connects, sends "TEST" once
 * connected and waits at most Timeout for a reply or a failed connection. Each call makes its own
 * client, so no state is shared between calls.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Net;
    using System.Threading;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Infrastructure.Communication.DaldefenPoint;

    /// <summary>
    /// Reaches terminals directly with the DaldefenPoint library's frames: finding them with a broadcast "FIND"
    /// (each answers "TERMINAL taid port name") on the discovery address of App.config, and a
    /// connection test (a "TEST" frame, answered "OK taid").
    /// </summary>
    public static class TerminalNetwork
    {
        /// <summary>
        /// Shared by both waits: Find always sleeps this long, and Test gives up after it.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(2);

        public static List<CheckableTerminal> Find()
        {
            var found = new List<CheckableTerminal>();
            var broadcast = new BroadcastClient(IPAddress.Parse(ConfigurationManager.AppSettings["TerminalDiscoveryAddress"]),
                IPAddress.Parse(ConfigurationManager.AppSettings["TerminalDiscoveryMask"]), int.Parse(ConfigurationManager.AppSettings["TerminalDiscoveryPort"]));
            broadcast.DataReceived += (sender, e) =>
            {
                var args = (DaldefenPointDataReceivedEventArgs)e;
                // Split into at most four parts so a name keeps its spaces: "TERMINAL 1234 5000
                // Gate A" gives "TERMINAL", "1234", "5000", "Gate A".
                string[] reply = broadcast.Encoding.GetString(args.Data).Split(new[] { ' ' }, 4);
                int port;
                // A reply with fewer than three parts, another first word or a port that isn't an
                // integer is dropped.
                if (reply.Length < 3 || reply[0] != "TERMINAL" || !int.TryParse(reply[2], out port))
                    return;

                // The lock keeps reading Count and adding together, so found terminals are
                // numbered 1, 2, 3 in the order their replies arrive.
                lock (found)
                    found.Add(new CheckableTerminal
                    {
                        ID = found.Count + 1,
                        TerminalTAID = reply[1],
                        Name = reply.Length > 3 ? reply[3] : reply[1],
                        TerminalType = (int)TerminalTypes.PR602LCD,
                        CommunicationType = TerminalDictionaries.TcpIp,
                        CommunicationIPAddress = args.EndPoint.Address.ToString(),
                        CommunicationIPPortNumber = port,
                    });
            };
            broadcast.Send("FIND");
            // The full timeout always passes, however early the replies come.
            Thread.Sleep(Timeout);
            broadcast.Stop();
            // A copy is taken under the same lock the handler uses.
            lock (found)
                return new List<CheckableTerminal>(found);
        }

        /// <summary>
        /// Finds the terminals and lets the user pick one; null when none answered (the view says
        /// so) or none was picked.
        /// </summary>
        public static CheckableTerminal FindAndChoose(Dratara.Application.Services.Core.IServiceProvider services, IBaseView view)
        {
            List<CheckableTerminal> found = Find();
            if (found.Count == 0)
            {
                view.ShowWarning(TerminalLocalization.NoTerminalsFoundText);
                return null;
            }

            IResearchTerminalListViewPresenter presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IResearchTerminalListViewPresenter>();
            object result = null;
            // result stays null unless the callback set it; anything other than Success, null
            // included, returns null.
            presenter.ShowDialog(r => result = r, found, view);
            return result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success ? presenter.SelectedTerminal : null;
        }

        /// <summary>
        /// Tests the connection to the terminal at the address and shows the answer in the view.
        /// </summary>
        public static void ShowTest(IBaseView view, string address, int? port)
        {
            // A null port is tested as 0, but the message shows the port as given, which
            // string.Format leaves empty when it is null.
            string taid = Test(address, port ?? 0);
            if (taid == null)
                view.ShowError(string.Format(TerminalLocalization.TerminalNotAnsweringText, address, port));
            else
                view.ShowInfo(string.Format(TerminalLocalization.TerminalAnsweringText, taid, address, port));
        }

        /// <summary>
        /// The terminal's TAID when it answered the test, otherwise null.
        /// </summary>
        public static string Test(string address, int port)
        {
            IPAddress ip;
            // An address that doesn't parse gives null without any connection attempt.
            if (!IPAddress.TryParse(address, out ip))
                return null;

            string taid = null;
            using (var answered = new ManualResetEventSlim())
            using (var client = new AsyncClient(ip, port, new EncryptionConfiguration { Enabled = false }))
            {
                client.Connected += (sender, e) => client.Write("TEST");
                client.NotConnected += (sender, e) => answered.Set();
                client.DataReceived += (sender, e) =>
                {
                    string reply = client.Encoding.GetString(((DaldefenPointDataReceivedEventArgs)e).Data);
                    // Any reply sets the event, but only one starting "OK " yields a TAID, the
                    // text after those three characters.
                    if (reply.StartsWith("OK ", StringComparison.Ordinal))
                        taid = reply.Substring(3);
                    answered.Set();
                };
                client.Connect();
                // Wait's result is ignored: after a timeout taid is still null.
                answered.Wait(Timeout);
            }
            return taid;
        }
    }
}
