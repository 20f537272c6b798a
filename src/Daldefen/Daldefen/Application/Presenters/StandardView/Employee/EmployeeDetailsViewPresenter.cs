/*
 * Shows one employee in the details view. The base details presenter loads the entity by id
 * through GetEntityById and passes it to FillControls. FillControls fills the remote-work types,
 * the employee's fields, his remote-work statement and the embedded child lists. The test and
 * tab-change commands both call the base refresh.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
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

    public class EmployeeDetailsViewPresenter : DetailsViewPresenter<IEmployeeDetailsView, Employee>, IEmployeeDetailsViewPresenter, IEmployeeDetailsViewEvents
    {
        protected EmployeeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Creation entry point used by the presenter manager, since the constructor is protected.
        /// </summary>
        public static IEmployeeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Unlike the add and edit dialogs, no group caption is set here.
            EmployeeDetailsViewLocalization.LocalizeFields(TypedView);
        }

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        /// <summary>
        /// The presenters of the view's embedded lists (cards, managers, subordinates).
        /// </summary>
        private readonly EmployeeChildLists _childLists = new EmployeeChildLists();

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// entity may be null here. The statement is then not fetched and the view gets null, and
        /// the child lists get a null id, which they turn into 0.
        /// </summary>
        protected override void FillControls(Employee entity)
        {
            // Fetched on every fill, so each refresh reads the remote-work types from the server
            // again.
            TypedView.FillRemoteWorkTypes(Services.GetService<IServerProxy>().GetService<IRemoteWorkTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
            TypedView.FillRemoteWorkStatement(entity == null ? null : Services.GetService<IServerProxy>().GetService<IEmployeeRemoteWorkStatementProxyService>().GetByEmployeeId(entity.ID));
            _childLists.Show(Services, TypedView.GetChildView, entity?.ID);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnCurrentDetailsTabChanged()
        {
            OnRefreshCommand();
        }

        public override void Dispose()
        {
            // The child-list presenters are disposed together with this presenter, before the base
            // teardown.
            _childLists.Dispose();
            base.Dispose();
        }
    }
}
