/*
 * Lists the groups assigned to the current operator and handles the list's add, edit, delete and
 * assign actions. Rows come from the group proxy, filtered by the operator's ID. Add and edit open
 * their dialog presenters through the presenter manager; the edit dialog receives the group id as
 * its run parameter. The assign command opens the employee-assignment dialog for the selected row
 * and, only on success, reads that row again.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Group
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.Localization;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class GroupListViewPresenter : ListViewPresenter<IGroupListView, Group>, IGroupListViewPresenter, IGroupListViewEvents
    {
        protected GroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IGroupListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new GroupListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The assign toolbar item borrows its caption from the configuration tree's popup menu
            // text, while the comment columns reuse the group field labels.
            TypedView.ToolbarItemAssignEmployeeItemCaption = ConfigurationTreeViewLocalization.PopupMenuItemAssignEmployeesText;
            TypedView.GridColumnComment1Caption = GroupLocalization.Comment1Text;
            TypedView.GridColumnComment2Caption = GroupLocalization.Comment2Text;
        }

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        protected override IList<Group> GetEntities()
        {
            // Only groups assigned to the current operator are listed, not every group.
            return Proxy.GetAllAssignedToSpecifiedOperator(CurrentOperator.ID);
        }

        protected override Group GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Group[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IGroupAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id is passed as the run parameter string; for example, id 42 becomes "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IGroupEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(Group entity)
        {
            // Reports success whenever Delete returns; an exception from the proxy is not caught
            // here.
            Proxy.Delete(entity, false, false);
            return true;
        }

        /// <summary>
        /// Opens the assign dialog of the selected group; the group's row is read again after it.
        /// </summary>
        public void OnAssignCommand()
        {
            int? id = SelectedRowId;
            // With no selected row, the command does nothing and no dialog opens.
            if (id == null)
                return;

            // The id is passed twice: once as the run parameter and once inside
            // AssignViewParameters.
            IGroupAssignEmployeeViewPresenter presenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IGroupAssignEmployeeViewPresenter>(id.ToString());
            // Defaults to Canceled, so the row is read again only if the callback has set Success
            // by the time ShowDialog returns.
            object result = AssignViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = id.Value }, View);
            // The type test guards the cast, so a callback result of any other type counts as not
            // successful.
            if (result is AssignViewDialogResult && (AssignViewDialogResult)result == AssignViewDialogResult.Success)
                UpdateSelectedRow(id.Value);
        }

        public void OnTestCommand()
        {
            // The test command reuses the refresh path.
            OnRefreshCommand();
        }
    }
}
