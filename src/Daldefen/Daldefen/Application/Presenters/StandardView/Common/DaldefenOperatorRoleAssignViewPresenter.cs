/*
 * Runs the dialog that assigns roles to an operator. FillView reads the operator ID from the
 * assign parameters and lists only roles not yet assigned to that operator. OK hands the view and
 * parameters to OperatorAssignDialog.Assign, with AssignToOperator as the step that saves the
 * assignment and logs it. Any exception is logged and shown, and the dialog stays open. Cancel
 * closes it with Canceled.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Domain.Security.Entities;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorRoleAssignViewPresenter : DialogViewPresenter<IOperatorRoleAssignView>, IOperatorRoleAssignViewPresenter, IAssignViewEvents
    {
        protected DaldefenOperatorRoleAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorRoleAssignViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorRoleAssignViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IOperatorRoleAssignView TypedView => (IOperatorRoleAssignView)(object)View;

        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        /// <summary>
        /// The roles the operator doesn't have yet.
        /// </summary>
        public override void FillView()
        {
            // Parameters must be AssignViewParameters, or the cast throws.
            int operatorId = ((AssignViewParameters)Parameters).Id;
            // A HashSet of the assigned IDs lets each role be checked with one lookup. For
            // example, roles 1, 2 and 3 with 2 assigned show only 1 and 3.
            var assigned = new HashSet<int>(Proxy.GetByOperatorId(operatorId).Select(r => r.ID));
            TypedView.FillControls(Proxy.GetAll().Where(r => !assigned.Contains(r.ID))
                .Select(r => new CheckableRole { ID = r.ID, Name = r.Name, Description = r.Description }).ToList());
        }

        public virtual void OnOkCommand()
        {
            try
            {
                // A false result leaves the dialog open, and no message is shown from here.
                if (!OperatorAssignDialog.Assign(TypedView, Parameters, AssignToOperator))
                    return;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, StandardErrorMessages.AssigningErrorText);
                View.ShowError(StandardErrorMessages.AssigningErrorText + ": " + ex.Message);
                return;
            }
            // Reached only when Assign returned true without throwing.
            CloseDialog(AssignViewDialogResult.Success);
        }

        private void AssignToOperator(int operatorId, int[] roleIds)
        {
            // Saves first, then logs. The log entry names each role by fetching it again by ID,
            // one server call per role.
            Proxy.AssignToOperator(operatorId, roleIds);
            OperatorActivityLogWriter.WriteOperatorAssign(Services, Dratara.Application.Commands.SharedCommands.Assign, operatorId, "Role", roleIds.Select(id => Proxy.GetById(id).Name));
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AssignViewDialogResult.Canceled);
        }

        /// <summary>
        /// Another role is focused or checked: an earlier message no longer applies.
        /// </summary>
        public void OnSelectedRowChanged()
        {
            // Only hides any info message on the view.
            View.HideInfo();
        }

        public void OnSelectionChangedCommand()
        {
            View.HideInfo();
        }
    }
}
