/*
 * Presents an employee's managers as a list embedded in the employee dialogs. Rows come from the
 * proxy for the employee in FilterId and are turned into checkable items. Assigning opens the
 * employee selector and adds each chosen manager, and removing deletes the chosen manager links.
 * The employee id arrives through Filter, which the child-list helper sets or, in OnAssignCommand,
 * the view's master employee id replaces.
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

    public class EmployeeManagerAssignedListViewPresenter : AssignedListViewPresenter<IEmployeeManagerAssignedListView, CheckableEmployee>, IEmployeeManagerAssignedListViewPresenter, IEmployeeManagerAssignedListViewEvents
    {
        protected EmployeeManagerAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Creation entry point used by the presenter manager, since the constructor is protected.
        /// </summary>
        public static IEmployeeManagerAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeManagerAssignedListViewPresenter(services, viewRunParameters);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnFirstNameCaption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            TypedView.GridColumnLastNameCaption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            TypedView.GridColumnGroupNameCaption = EmployeeListViewLocalization.GridColumnGroupCaption;
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        protected override IList<CheckableEmployee> GetEntities()
        {
            // With no employee yet, the list is empty and no server call is made.
            return FilterId == null ? new List<CheckableEmployee>() : Proxy.GetManagers(FilterId.Value).Select(EmployeeSelectorViewPresenter.ToCheckable).ToList();
        }

        protected override CheckableEmployee GetEntityById(int id)
        {
            return EmployeeSelectorViewPresenter.ToCheckable(Proxy.GetById(id));
        }

        protected override void FillControls(CheckableEmployee[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The owning employee's id is passed as the selector's run parameter.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeSelectorViewPresenter>(FilterId.ToString());
        }

        /// <summary>
        /// The employees chosen in the employee selector become the employee's managers; in the
        /// add dialog the view saves the employee first (the early save).
        /// </summary>
        public override void OnAssignCommand()
        {
            TypedView.AddButtonClickEventHandlerExecute();
            // Checked after the view's handler, so a just-saved employee's id replaces the filter;
            // an id of 0 or less leaves the filter unchanged.
            if (TypedView.MasterEmployeeId > 0)
                Filter = new MasterDetailsViewParameters { Id = TypedView.MasterEmployeeId, ParametersType = MasterDetailsViewParametersType.SubordinatedData };
            // Still no employee, so nothing can be assigned and the command ends without a
            // message.
            if (FilterId == null)
                return;

            // Each chosen manager is added with its own call, and the list reloads once at the
            // end.
            foreach (int managerId in EmployeeSelectorViewPresenter.SelectEmployees(Services, FilterId.Value, View))
                Proxy.AddManager(FilterId.Value, managerId);
            RefreshView();
        }

        protected override bool RemoveAssign(int? ownerId, int[] ids)
        {
            // Without an owner nothing is removed and false is returned; otherwise each id is
            // unlinked with its own call.
            if (ownerId == null)
                return false;

            foreach (int managerId in ids)
                Proxy.RemoveManager(ownerId.Value, managerId);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
