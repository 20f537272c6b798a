/*
 * Lists the work norms of one employee and opens the add and edit dialogs for them. Every list
 * query finds the employee through EmployeeId, which prefers the view's MasterEmployeeId and falls
 * back to the filter id. It then fetches all norms from the proxy and keeps that employee's.
 * Adding first runs the view's add-button handler, then opens the add dialog only if an employee
 * id now exists, passing that id as the dialog's parameter.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeWorkNorm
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

    public class EmployeeWorkNormListViewPresenter : ListViewPresenter<IEmployeeWorkNormListView, EmployeeWorkNorm>, IEmployeeWorkNormListViewPresenter, IEmployeeWorkNormListViewEvents
    {
        protected EmployeeWorkNormListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeWorkNormListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeWorkNormListViewPresenter(services, viewRunParameters);
        }

        public override void LocalizeView()
        {
            // Base texts are set first, so any the base puts on these same properties are
            // replaced. Both date columns share one null text.
            base.LocalizeView();
            TypedView.GridColumnStartDateCaption = EmployeeDetailsViewLocalization.GridColumnStartDateCaption;
            TypedView.GridColumnEndDateCaption = EmployeeDetailsViewLocalization.GridColumnEndDateCaption;
            TypedView.GridColumnTimeNormCaption = EmployeeDetailsViewLocalization.GridColumnTimeNormCaption;
            TypedView.GridColumnStartDateNullText = EmployeeDetailsViewLocalization.DateNullText;
            TypedView.GridColumnEndDateNullText = EmployeeDetailsViewLocalization.DateNullText;
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeWorkNormProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeWorkNormProxyService>();

        /// <summary>
        /// The employee whose norms the list shows: the one the add dialog saved early
        /// (MasterEmployeeId), otherwise the filter's; null before the employee is saved.
        /// </summary>
        private int? EmployeeId => View != null && TypedView.MasterEmployeeId > 0 ? TypedView.MasterEmployeeId : FilterId;

        protected override IList<EmployeeWorkNorm> GetEntities()
        {
            int? employeeId = EmployeeId;
            // A null id returns an empty list without calling the server. Otherwise every norm is
            // fetched and filtered here, so each refresh transfers all employees' norms.
            return employeeId == null ? new List<EmployeeWorkNorm>() : Proxy.GetAll().Where(e => e.EmployeeID == employeeId).ToList();
        }

        protected override EmployeeWorkNorm GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeWorkNorm[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeWorkNormAddViewPresenter>();
        }

        /// <summary>
        /// In the add dialog the view saves its employee first (the early save); a norm is added
        /// only to a saved employee.
        /// </summary>
        public override void OnAddCommand()
        {
            // The handler runs before EmployeeId is read, so the check sees an id the handler
            // establishes, such as MasterEmployeeId. If no id exists, the add dialog is not opened
            // and this method shows no message.
            TypedView.AddButtonClickEventHandlerExecute();
            if (EmployeeId != null)
                base.OnAddCommand();
        }

        /// <summary>
        /// The norm is added to the listed employee.
        /// </summary>
        protected override object GetAddViewParameters()
        {
            // The id goes to the add dialog as a boxed int?.
            return EmployeeId;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog receives the id as a string run parameter.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeWorkNormEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(EmployeeWorkNorm entity)
        {
            // The two false flags are passed as they are. The method reports success whatever
            // happens, and an exception from the proxy propagates instead.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
