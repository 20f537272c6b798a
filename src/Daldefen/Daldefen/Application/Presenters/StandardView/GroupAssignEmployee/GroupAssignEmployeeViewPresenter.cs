/*
 * Fills a checkable grid with every employee the operator can see and checks those already in the
 * target group. On confirm, the checked employees are moved into that group through the employee
 * proxy. Each actual move saves the employee and writes an operator activity log entry naming the
 * group. After Assign, GroupsToRefresh holds the target group plus every group an employee left,
 * with no duplicates.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.GroupAssignEmployee
{
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Moves the employees the operator checks into the group of the dialog's key (or its
    /// AssignViewParameters); GroupsToRefresh names the group and the groups they left.
    /// </summary>
    public class GroupAssignEmployeeViewPresenter : AssignViewPresenter<IGroupAssignEmployeeView, CheckableEmployee>, IGroupAssignEmployeeViewPresenter, IGroupAssignEmployeeViewEvents
    {
        protected GroupAssignEmployeeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IGroupAssignEmployeeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new GroupAssignEmployeeViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnDaldefenIDCaption = EmployeeListViewLocalization.GridColumnDaldefenIDCaption;
            TypedView.GridColumnLastNameCaption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            TypedView.GridColumnFirstNameCaption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            TypedView.GridColumnGroupNameCaption = EmployeeListViewLocalization.GridColumnGroupCaption;
            TypedView.GridColumnDescriptionCaption = EmployeeDetailsViewLocalization.GroupDescriptionText;
        }

        /// <summary>
        /// Empty until Assign runs. It is replaced only at the end of Assign, so an exception
        /// partway through leaves the previous value in place.
        /// </summary>
        public int[] GroupsToRefresh { get; private set; } = new int[0];

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        /// <summary>
        /// Every employee the operator sees, those of the group already checked.
        /// </summary>
        protected override IList<CheckableEmployee> GetEntities(int? ownerId)
        {
            // Employees come from the proxy for the current session and operator and are converted
            // by the employee selector's ToCheckable.
            List<CheckableEmployee> employees = Proxy.GetAll(CurrentSessionToken, CurrentOperator.ID).Select(EmployeeSelectorViewPresenter.ToCheckable).ToList();
            // With no owner id, nothing is checked. Otherwise an employee is checked when its
            // GroupID equals the owner; for example, owner 5 checks every employee whose GroupID
            // is 5.
            employees.ForEach(e => e.Selected = ownerId != null && e.GroupID == ownerId);
            return employees;
        }

        protected override void FillControls(CheckableEmployee[] entities)
        {
            // The columns are set up on every fill, before the rows go in.
            TypedView.InitColumns();
            TypedView.FillControls(entities.ToList());
        }

        protected override void Assign(int? ownerId, int[] ids)
        {
            List<int> groups = new List<int>();
            // The target group is always listed for refresh, even if no employee moves.
            if (ownerId != null)
                groups.Add(ownerId.Value);
            // With no owner, the log text names no group. If the proxy cannot find the group id,
            // the name is null, and the concatenation below treats it as empty.
            string groupName = ownerId == null ? string.Empty : Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetById(ownerId.Value)?.Name;

            foreach (int id in ids)
            {
                Employee employee = Proxy.GetById(id);
                // Unknown ids and employees already in the target group are skipped, so they cause
                // no update, no log entry and no refresh.
                if (employee == null || employee.GroupID == ownerId)
                    continue;

                // For example, with owner 5, moving employee 2 out of group 7 and employee 3 out
                // of no group collects groups 5 and 7.
                if (employee.GroupID != null)
                    groups.Add(employee.GroupID.Value);
                // A null owner clears the employee's group.
                employee.GroupID = ownerId;
                Proxy.Update(employee);
                OperatorActivityLogWriter.Write(Services, Dratara.Application.Commands.SharedCommands.Assign, SystemObjectCode, employee, "Grupa: " + groupName);
            }

            // Distinct drops repeats, so two employees leaving group 7 still yield a single 7.
            GroupsToRefresh = groups.Distinct().ToArray();
        }
    }
}
