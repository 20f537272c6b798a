/*
 * Lists log entries of communication server processes. Without FilterId it shows every entry as
 * the proxy returns them; with FilterId, a server id, it keeps only entries of that server's
 * processes, newest first. Entries can be deleted but not edited or added here.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServerProccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CommunicationServerProcessLogListViewPresenter : ListViewPresenter<ICommunicationServerProcessLogListView, CommunicationServerProcessLog>, ICommunicationServerProcessLogListViewPresenter, ICommunicationServerProcessLogListViewEvents
    {
        protected CommunicationServerProcessLogListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerProcessLogListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerProcessLogListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Base captions first, then the three column captions from
        /// CommunicationServerViewLocalization.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnTimestampCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.TimestampText;
            TypedView.GridColumnTypeCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.TypeText;
            TypedView.GridColumnMessageCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.MessageText;
        }

        /// <summary>
        /// Fetched from the server proxy on each access.
        /// </summary>
        private ICommunicationServerProcessLogProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessLogProxyService>();

        protected override IList<CommunicationServerProcessLog> GetEntities()
        {
            // The log tab sits under a communication server: the log of that server's processes.
            IList<CommunicationServerProcessLog> entities = Proxy.GetAll();
            // Unfiltered entries come back in proxy order, unsorted.
            if (FilterId == null)
                return entities;

            // Ids of the server's processes, gathered once so each entry check is a set lookup;
            // with FilterId 3 and processes 10 and 11 on server 3, only entries of processes 10
            // and 11 remain.
            HashSet<int> processIds = new HashSet<int>(Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessProxyService>().GetAll()
                .Where(p => p.CommunicationServerID == FilterId).Select(p => p.ID));
            // Sorting by Timestamp descending happens only in this filtered branch.
            return entities.Where(e => processIds.Contains(e.CommunicationServerProcessID)).OrderByDescending(e => e.Timestamp).ToList();
        }

        protected override CommunicationServerProcessLog GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CommunicationServerProcessLog[] entities)
        {
            TypedView.FillControls(entities);
        }

        /// <summary>
        /// Always reports success once Delete returns; both flags are false.
        /// </summary>
        protected override bool DeleteEntity(CommunicationServerProcessLog entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        /// <summary>
        /// Test command simply reloads the list.
        /// </summary>
        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
