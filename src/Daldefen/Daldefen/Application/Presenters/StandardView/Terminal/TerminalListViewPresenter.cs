namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class TerminalListViewPresenter : ListViewPresenter<ITerminalListView, Terminal>, ITerminalListViewPresenter, ITerminalListViewEvents
    {
        protected TerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITerminalListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TerminalListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        protected override IList<Terminal> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override Terminal GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Terminal[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(Terminal entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnSendConfigurationToAllCommand()
        {
            OnRefreshCommand();
        }

        public void OnReadEventsFromAllTerminalsCommand()
        {
            OnRefreshCommand();
        }

        public void OnRecoverRemovedEventsFromSelectedTerminalCommand()
        {
            OnDeleteCommand();
        }

        public void OnSendConfigurationToSelectedTerminalCommand()
        {
            OnRefreshCommand();
        }

        public void OnReadEventsFromSelectedTerminalCommand()
        {
            OnRefreshCommand();
        }
    }
}
