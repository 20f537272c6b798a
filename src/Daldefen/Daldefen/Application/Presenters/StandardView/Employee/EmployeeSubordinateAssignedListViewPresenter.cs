/*
 * Lists the subordinates of the employee held in FilterId and lets the user add or remove them.
 * Adding opens the employee selector through SelectEmployees, records the filter employee as the
 * manager of each chosen employee, and refreshes. Removing drops the same manager link for each
 * given id. Both directions pass the subordinate first and the filter employee second to the
 * proxy.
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

    public class EmployeeSubordinateAssignedListViewPresenter : AssignedListViewPresenter<IEmployeeSubordinateAssignedListView, Employee>, IEmployeeSubordinateAssignedListViewPresenter, IEmployeeSubordinateAssignedListViewEvents
    {
        protected EmployeeSubordinateAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeSubordinateAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeSubordinateAssignedListViewPresenter(services, viewRunParameters);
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

        protected override IList<Employee> GetEntities()
        {
            // Without a filter employee the list is empty rather than showing everyone.
            return FilterId == null ? new List<Employee>() : Proxy.GetSubordinates(FilterId.Value);
        }

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Employee[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The selector gets the filter employee's id as its run parameter.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeSelectorViewPresenter>(FilterId.ToString());
        }

        /// <summary>
        /// The employees chosen in the employee selector become the employee's subordinates; in
        /// the add dialog the view saves the employee first (the early save).
        /// </summary>
        public override void OnAssignCommand()
        {
            // Must run before the MasterEmployeeId check, since it is what may give a new employee
            // its id.
            TypedView.AddButtonClickEventHandlerExecute();
            // A positive id replaces the filter with SubordinatedData parameters for that
            // employee; zero or below keeps the current filter.
            if (TypedView.MasterEmployeeId > 0)
                Filter = new MasterDetailsViewParameters { Id = TypedView.MasterEmployeeId, ParametersType = MasterDetailsViewParametersType.SubordinatedData };
            // Still no employee means there is nothing to attach subordinates to, and no refresh
            // happens.
            if (FilterId == null)
                return;

            // A canceled selection yields an empty array, so the loop does nothing and only the
            // refresh runs.
            foreach (int subordinateId in EmployeeSelectorViewPresenter.SelectEmployees(Services, FilterId.Value, View))
                Proxy.AddManager(subordinateId, FilterId.Value);
            RefreshView();
        }

        protected override bool RemoveAssign(int? ownerId, int[] ids)
        {
            // No owner gives false with nothing removed. Otherwise true is returned after every
            // link is removed, even for an empty ids array.
            if (ownerId == null)
                return false;

            foreach (int subordinateId in ids)
                Proxy.RemoveManager(subordinateId, ownerId.Value);
            return true;
        }

        public void OnTestCommand()
        {
            // Test hook that only refreshes.
            OnRefreshCommand();
        }
    }
}
