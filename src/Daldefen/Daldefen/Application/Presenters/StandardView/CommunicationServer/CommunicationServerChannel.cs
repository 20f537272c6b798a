namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
    using Dratara.Daldefen.Infrastructure.CommunicationServer.Core;
    using Dratara.Domain.Communication.Entities;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// What the screens ask a communication server through the program's channel to it: its
    /// status (test connection), a command (restart, send configuration, ...), the servers on the
    /// network (discovery); and the rule an address must keep.
    /// </summary>
    public static class CommunicationServerChannel
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(2);

        private static ICommunicationServiceChannelManger Manager(IServiceProvider services)
        {
            return services.GetService<IServerProxy>().GetService<ICommunicationServiceChannelManger>();
        }

        private static CommunicationServiceInfo Info(string address, int port, byte securityMode)
        {
            return new CommunicationServiceInfo(address, port, securityMode, Timeout);
        }

        /// <summary>
        /// Asks the server at the address for its status and shows the answer in the view.
        /// </summary>
        public static bool TestConnection(IServiceProvider services, IBaseView view, string address, int port, byte securityMode)
        {
            CommunicationServiceConnectionStatus status = Task.Run(() => Manager(services).GetCommunicationServiceStatus(Info(address, port, securityMode))).Result;
            if (!status.IsAvailable)
            {
                view.ShowError(string.Format(CommunicationServerLocalization.NotAnsweringText, address, port));
                return false;
            }

            view.ShowInfo(string.Format(CommunicationServerLocalization.AnsweringText, address, port, status.ServerInfo.Version,
                status.ServerInfo.DatasourceUniqueID ?? CommunicationServerLocalization.NoDatabaseText));
            return true;
        }

        /// <summary>
        /// Sends the command to the server and shows in the view whether it was acknowledged;
        /// returns the server's answer, or null when it did not answer.
        /// </summary>
        public static string SendCommand(IServiceProvider services, IBaseView view, CommunicationServer server, string command)
        {
            string reply;
            try
            {
                reply = Task.Run(() => Manager(services).SendCommand(Info(server.ServiceAddress, server.ServicePort, server.SecurityMode), command)).Result;
            }
            catch (AggregateException)
            {
                view.ShowError(string.Format(CommunicationServerLocalization.NotAnsweringText, server.ServiceAddress, server.ServicePort));
                return null;
            }

            if (!reply.StartsWith("OK", StringComparison.Ordinal))
            {
                view.ShowError(reply);
                return null;
            }

            view.ShowInfo(string.Format(CommunicationServerLocalization.CommandAcknowledgedText, server.Name, command));
            return reply;
        }

        /// <summary>
        /// Sends the command to the registered communication servers in turn (the terminals are
        /// theirs); the first acknowledgement, or null when no server answered.
        /// </summary>
        public static string SendToAnyServer(IServiceProvider services, string command)
        {
            foreach (CommunicationServer server in services.GetService<IServerProxy>().GetService<Dratara.Daldefen.Application.Services.Data.ICommunicationServerProxyService>().GetAll())
            {
                try
                {
                    string reply = Task.Run(() => Manager(services).SendCommand(Info(server.ServiceAddress, server.ServicePort, server.SecurityMode), command)).Result;
                    if (reply.StartsWith("OK", StringComparison.Ordinal))
                        return reply;
                }
                catch (AggregateException)
                {
                    // This server doesn't answer: the next one is asked.
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the servers on the network and lets the user pick one; returns its address and
        /// port, or null when none answered (the view says so) or none was picked.
        /// </summary>
        public static Tuple<string, int> Discover(IServiceProvider services, IBaseView view)
        {
            string[] found = Task.Run(() => Manager(services).DiscoverCommunicationServices(Timeout)).Result
                .Select(s => s.Item1 + ":" + s.Item2).ToArray();
            if (found.Length == 0)
            {
                view.ShowWarning(CommunicationServerLocalization.NoServersFoundText);
                return null;
            }

            ICommunicationServerSelectViewPresenter presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICommunicationServerSelectViewPresenter>();
            object result = null;
            presenter.ShowDialog(r => result = r, found, view);
            if (!(result is EditViewDialogResult) || (EditViewDialogResult)result != EditViewDialogResult.Success)
                return null;

            string[] parts = presenter.SelectedName.Split(':');
            return Tuple.Create(parts[0], int.Parse(parts[1]));
        }

        public static IList<ListItem> SecurityModes()
        {
            return CommunicationServerLocalization.SecurityModeNames.Select((name, i) => new ListItem { ID = i, Value = i.ToString(), Name = name }).ToList();
        }

        /// <summary>
        /// A name is required; the address is an IPv4 address of four numbers, an IPv6 address or
        /// a host name (not a bare number, such as a port typed in the wrong box).
        /// </summary>
        public static ValidationResult Validate(CommunicationServer server)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(server.Name))
                result.AddError("Name", Dratara.Application.Presenters.StandardView.Core.StandardViewLocalization.RequiredFieldText);

            string address = (server.ServiceAddress ?? string.Empty).Trim();
            IPAddress ip;
            bool isIp = IPAddress.TryParse(address, out ip) && (address.Contains(":") || address.Split('.').Length == 4);
            bool isHostName = Uri.CheckHostName(address) == UriHostNameType.Dns && address.Any(char.IsLetter);
            if (!isIp && !isHostName)
                result.AddError("Address", CommunicationServerLocalization.InvalidAddressText);
            return result;
        }
    }
}
