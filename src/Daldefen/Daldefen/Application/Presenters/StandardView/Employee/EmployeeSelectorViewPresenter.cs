/*
 * Runs a checkable list of employees for choosing managers or subordinates. GetEntities loads
 * every employee returned for the current session token and operator id, leaves out the owner and
 * turns each into a CheckableEmployee. FillControls sets up the grid columns before the rows. The
 * static SelectEmployees wraps the whole dialog for other presenters and hands back the ids only
 * on Success. Assign is empty, so the base's OK step writes nothing.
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

    /// <summary>
    /// Chooses employees for the employee of its AssignViewParameters (its managers or
    /// subordinates): lists the other employees; OK keeps the checked ones in AssignedIds, which
    /// the caller stores.
    /// </summary>
    public class EmployeeSelectorViewPresenter : AssignViewPresenter<IEmployeeSelectorView, CheckableEmployee>, IEmployeeSelectorViewPresenter, IGroupAssignEmployeeViewEvents
    {
        protected EmployeeSelectorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeSelectorViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeSelectorViewPresenter(services, viewRunParameters);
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
            TypedView.GridColumnEmailCaption = EmployeeListViewLocalization.GridColumnEmailCaption;
            TypedView.GridColumnPhoneCaption = EmployeeDetailsViewLocalization.LabelPhone;
        }

        /// <summary>
        /// Opens the selector for the employee; the ids checked, none when it is canceled.
        /// </summary>
        internal static int[] SelectEmployees(IServiceProvider services, int employeeId, object parentView)
        {
            // The employee id goes both as the run-parameter string here and as
            // AssignViewParameters.Id below.
            IEmployeeSelectorViewPresenter selector = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeSelectorViewPresenter>(employeeId.ToString());
            // Starts as Canceled, so if the dialog never calls back the method returns an empty
            // array.
            object result = AssignViewDialogResult.Canceled;
            selector.ShowDialog(r => result = r, new AssignViewParameters { Id = employeeId }, parentView);
            // The type test rejects anything that is not an AssignViewDialogResult. Only Success
            // returns AssignedIds; every other outcome, Canceled included, gives a new empty
            // array.
            return result is AssignViewDialogResult && (AssignViewDialogResult)result == AssignViewDialogResult.Success ? selector.AssignedIds : new int[0];
        }

        internal static CheckableEmployee ToCheckable(Domain.Entities.Employee employee)
        {
            // Null maps to null, so Select(ToCheckable) keeps a null entry instead of throwing;
            // only the fields listed here are copied.
            return employee == null ? null : new CheckableEmployee
            {
                ID = employee.ID,
                DaldefenID = employee.DaldefenID,
                FirstName = employee.FirstName,
                LastName = employee.LastName,
                GroupID = employee.GroupID,
                GroupName = employee.GroupName,
                Email = employee.Email,
                Phone = employee.Phone,
            };
        }

        protected override IList<CheckableEmployee> GetEntities(int? ownerId)
        {
            // With ownerId 7, the employee with ID 7 is left out, so nobody can pick himself. With
            // ownerId null, the comparison is true for every employee and none is dropped.
            return Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID)
                .Where(e => e.ID != ownerId).Select(ToCheckable).ToList();
        }

        protected override void FillControls(CheckableEmployee[] entities)
        {
            // Columns are set before the rows so the grid has them when the data arrives.
            TypedView.InitColumns();
            // The base gives an array, but the view takes a list.
            TypedView.FillControls(entities.ToList());
        }

        /// <summary>
        /// The selector stores nothing itself: its caller stores the AssignedIds.
        /// </summary>
        protected override void Assign(int? ownerId, int[] ids)
        {
        }
    }
}
