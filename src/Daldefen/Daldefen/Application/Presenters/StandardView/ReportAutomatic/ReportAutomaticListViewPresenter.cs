/*
 * Lists automatic report definitions in the list part of a master-details screen. Reports are read
 * through the report proxy service and narrowed to one communication server when the base class
 * supplies a filter id. Add and edit open their own presenters from the view presenter manager,
 * the edit one keyed by the entity id, while delete goes straight to the proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic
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

    public class ReportAutomaticListViewPresenter : ListViewPresenter<IReportAutomaticListView, ReportAutomatic>, IReportAutomaticListViewPresenter, IReportAutomaticListViewEvents
    {
        protected ReportAutomaticListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Runs after the base localization, so the column captions set here are the last ones
            // applied.
            ReportAutomaticLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// Resolved anew on every access, first the server proxy and then the report service within
        /// it, so no service reference is kept on the presenter.
        /// </summary>
        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        protected override IList<ReportAutomatic> GetEntities()
        {
            IList<ReportAutomatic> entities = Proxy.GetAll();
            // Filtering happens in memory after every report is fetched. With FilterId null the
            // full list is returned as it is; otherwise only reports whose CommunicationServerID
            // equals it are kept, so a filter id of 5 keeps just the reports of server 5.
            return FilterId == null ? entities : entities.Where(e => e.CommunicationServerID == FilterId).ToList();
        }

        protected override ReportAutomatic GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(ReportAutomatic[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportAutomaticAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id travels as its string form, the same run-parameter string the creator
            // callbacks receive.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportAutomaticEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(ReportAutomatic entity)
        {
            Proxy.Delete(entity, false, false);
            // Any outcome of Proxy.Delete other than an exception counts as a successful delete.
            return true;
        }

        public void OnTestCommand()
        {
            // Reloads the list through the base refresh path.
            OnRefreshCommand();
        }
    }
}
