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

    public class CommunicationServerProcessListViewPresenter : ListViewPresenter<ICommunicationServerProcessListView, CommunicationServerProcess>, ICommunicationServerProcessListViewPresenter, ICommunicationServerProcessListViewEvents
    {
        protected CommunicationServerProcessListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerProcessListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerProcessListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ICommunicationServerProcessProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessProxyService>();

        protected override IList<CommunicationServerProcess> GetEntities()
        {
            IList<CommunicationServerProcess> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.CommunicationServerID == FilterId).ToList();
        }

        protected override CommunicationServerProcess GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CommunicationServerProcess[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICommunicationServerProcessEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(CommunicationServerProcess entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnStartProcessCommand()
        {
            OnRefreshCommand();
        }

        public void OnStopProcessCommand()
        {
            OnRefreshCommand();
        }
    }
}
