/*
 * A dialog that gives one operator more groups. FillView lists the groups assigned to the current
 * operator, leaving out those the target operator already has. OnOkCommand passes the view, the
 * parameters and AssignToOperator to OperatorAssignDialog.Assign, and closes the dialog with
 * Success only when that call returns true. AssignToOperator writes the assignment to the operator
 * activity log. Any change of row or selection hides the info message shown earlier.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OperatorGroupAssign
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorGroupAssignViewPresenter : DialogViewPresenter<IOperatorGroupAssignView>, IOperatorGroupAssignViewPresenter, IOperatorGroupAssignViewEvents
    {
        protected OperatorGroupAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorGroupAssignViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorGroupAssignViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The cast through object makes the compiler accept the conversion from View's declared
        /// type. If View doesn't implement IOperatorGroupAssignView, every access throws
        /// InvalidCastException.
        /// </summary>
        protected IOperatorGroupAssignView TypedView => (IOperatorGroupAssignView)(object)View;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnNameCaption = GroupLocalization.NameText;
            TypedView.GridColumnComment1Caption = GroupLocalization.Comment1Text;
            TypedView.GridColumnComment2Caption = GroupLocalization.Comment2Text;
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        /// <summary>
        /// The groups not yet assigned to the operator.
        /// </summary>
        public override void FillView()
        {
            // Parameters must be AssignViewParameters. Its Id is the operator who receives the
            // groups, which can differ from CurrentOperator.
            int operatorId = ((AssignViewParameters)Parameters).Id;
            // A set of the target's group IDs gives each lookup in the filter below constant time.
            var assigned = new HashSet<int>(Proxy.GetAssignedToOperator(operatorId).Select(g => g.ID));
            // For example, if the current operator has groups 1, 2 and 3 and the target already
            // has 2, the view gets 1 and 3, each copied into a CheckableGroup that can be checked.
            TypedView.FillControls(Proxy.GetAllAssignedToSpecifiedOperator(CurrentOperator.ID).Where(g => !assigned.Contains(g.ID))
                .Select(g => new CheckableGroup { ID = g.ID, Name = g.Name, DisplayName = g.DisplayName, IsInBuild = g.IsInBuild, Comment1 = g.Comment1, Comment2 = g.Comment2 }).ToList());
        }

        public virtual void OnOkCommand()
        {
            try
            {
                // A false result leaves the dialog open and shows no error.
                if (!OperatorAssignDialog.Assign(TypedView, Parameters, AssignToOperator))
                    return;
            }
            catch (Exception ex)
            {
                // After a failure the dialog stays open with the error shown, so the user can try
                // again or cancel.
                Logger.Error(ex, StandardErrorMessages.AssigningErrorText);
                View.ShowError(StandardErrorMessages.AssigningErrorText + ": " + ex.Message);
                return;
            }
            CloseDialog(AssignViewDialogResult.Success);
        }

        private void AssignToOperator(int operatorId, int[] groupIds)
        {
            Proxy.AssignToOperator(operatorId, groupIds);
            // The assignment happens first, so a failure while fetching names or writing the log
            // leaves the groups assigned. Each group name costs one more GetById call to the
            // server.
            OperatorActivityLogWriter.WriteOperatorAssign(Services, Dratara.Application.Commands.SharedCommands.Assign, operatorId, "Grupy", groupIds.Select(id => Proxy.GetById(id).Name));
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AssignViewDialogResult.Canceled);
        }

        /// <summary>
        /// Another group is focused or checked: an earlier message no longer applies.
        /// </summary>
        public void OnSelectedRowChanged()
        {
            View.HideInfo();
        }

        /// <summary>
        /// Resets the message in the same way as a row change does.
        /// </summary>
        public void OnSelectionChangedCommand()
        {
            View.HideInfo();
        }
    }
}
