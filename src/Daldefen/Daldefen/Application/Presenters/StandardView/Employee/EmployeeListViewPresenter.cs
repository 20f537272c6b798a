/*
 * Lists employees in the grid. GetEntities chooses the rows from FilterType and FilterId, and
 * FillControls loads the groups and hands the rows to the view. The base list presenter opens the
 * add and edit dialogs through the factory methods here and deletes through DeleteEntity. The
 * extra commands open modal dialogs for serial absence limits, limit copying and serial events,
 * working on the listed or the selected employees.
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

    public class EmployeeListViewPresenter : ListViewPresenter<IEmployeeListView, Employee>, IEmployeeListViewPresenter, IEmployeeListViewEvents
    {
        protected EmployeeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Creation entry point used by the presenter manager, since the constructor is protected.
        /// </summary>
        public static IEmployeeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnDaldefenIDCaption = EmployeeListViewLocalization.GridColumnDaldefenIDCaption;
            TypedView.GridColumnFirstNameCaption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            TypedView.GridColumnLastNameCaption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            TypedView.GridColumnGroupCaption = EmployeeListViewLocalization.GridColumnGroupCaption;
            TypedView.GridColumnCalendarNameCaption = EmployeeListViewLocalization.GridColumnCalendarNameCaption;
            TypedView.GridColumnCalendarYearCaption = EmployeeListViewLocalization.GridColumnCalendarYearCaption;
            TypedView.GridColumnEmploymentDateCaption = EmployeeListViewLocalization.GridColumnEmploymentDateCaption;
            TypedView.GridColumnReleaseDateCaption = EmployeeListViewLocalization.GridColumnReleaseDateCaption;
            TypedView.GridColumnEmailCaption = EmployeeListViewLocalization.GridColumnEmailCaption;
            TypedView.GridColumnOperatorCaption = EmployeeListViewLocalization.GridColumnOperatorCaption;
            TypedView.GridColumnPersonalIdentityNumberCaption = EmployeeListViewLocalization.GridColumnPersonalIdentityNumberCaption;
            TypedView.GridColumnExternalSystemIDCaption = EmployeeListViewLocalization.GridColumnExternalSystemIDCaption;
            TypedView.GridColumnManagerCaption = EmployeeListViewLocalization.GridColumnManagerCaption;
            TypedView.GridColumnGroupNullText = EmployeeListViewLocalization.GridColumnGroupNullText;
            TypedView.GridColumnGroupRepositoryColumnNameCaption = EmployeeListViewLocalization.GridColumnGroupRepositoryColumnNameCaption;
            TypedView.ButtonSerialAbsenceCaption = EmployeeListViewLocalization.ButtonSerialAbsenceCaption;
            TypedView.ButtonAddSerialAbsenceLimitCaption = EmployeeListViewLocalization.ButtonAddSerialAbsenceLimitCaption;
            TypedView.ButtonCopySerialAbsenceLimitCaption = EmployeeListViewLocalization.ButtonCopySerialAbsenceLimitCaption;
            TypedView.ButtonAddSerialEventCaption = EmployeeListViewLocalization.ButtonAddSerialEventCaption;
        }

        private IEmployeeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

        /// <summary>
        /// The tree's employee node lists that employee alone while active, a deleted employee's node
        /// him alone while deleted, the deleted employees' node the deleted ones, a group's node its
        /// members and the others every employee.
        /// </summary>
        protected override IList<Employee> GetEntities()
        {
            // Example: with this filter type and FilterId 12, all employees are loaded and only ID
            // 12 is kept; a null FilterId matches no ID and gives an empty list.
            if (FilterType == MasterDetailsViewParametersType.OpenSelectedRowWithCaption)
                return Proxy.GetAll(CurrentSessionToken, CurrentOperator.ID).Where(e => e.ID == FilterId).ToList();
            // Deleted employees filtered to FilterId; if that employee is not among the deleted
            // ones, the list is empty.
            if (FilterType == MasterDetailsViewParametersType.SelectTabLastId)
                return Proxy.GetAllDeletedListItems(CurrentOperator.ID).Where(e => e.ID == FilterId).ToList();
            // Every deleted employee; FilterId is ignored.
            if (FilterType == MasterDetailsViewParametersType.ShowSelectedRow)
                return Proxy.GetAllDeletedListItems(CurrentOperator.ID);
            // Any other filter type: with no id, every employee for this session and operator;
            // with an id, that group's members, for example FilterId 3 loads GetByGroupId(3).
            return FilterId == null ? Proxy.GetAll(CurrentSessionToken, CurrentOperator.ID) : Proxy.GetByGroupId(FilterId.Value);
        }

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Employee[] entities)
        {
            // The groups visible to the current operator are passed to the view before the rows.
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id reaches the edit presenter as its run-parameter string.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(Employee entity)
        {
            // Both flags are passed as false, and success is reported whenever Delete returns
            // without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// The serial absences dialog gives the listed employees a leave limit.
        /// </summary>
        public void ShowModalAddSerialAbsenceView()
        {
            // The ids of all listed employees are passed, not only the selected one, and the
            // dialog's result callback does nothing.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveAddSerialAbcencesViewPresenter>().ShowDialog(r => { }, Entities.Select(e => e.ID).ToArray(), View);
        }

        public void ShowModalAddSerialAbsenceLimitView()
        {
            // Opens the same dialog as the serial absence command.
            ShowModalAddSerialAbsenceView();
        }

        /// <summary>
        /// Copies the listed employees' leave limits from one year into another.
        /// </summary>
        public void ShowModalCopySerialLeavesView()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveLimitCopySerialViewPresenter>().ShowDialog(r => { }, Entities.Select(e => e.ID).ToArray(), View);
        }

        /// <summary>
        /// Adds the same event to several employees; the selected one is checked.
        /// </summary>
        public void ShowModalAddSerialEventView()
        {
            // Only the selected row's id is passed; with no selection the dialog gets an empty
            // array.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddSerialViewPresenter>()
                .ShowDialog(r => { }, SelectedRowId == null ? new int[0] : new[] { SelectedRowId.Value }, View);
        }
    }
}
