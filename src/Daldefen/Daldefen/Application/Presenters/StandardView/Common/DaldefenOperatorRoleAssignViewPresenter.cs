namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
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

        public virtual void OnOkCommand()
        {
            CloseDialog(AssignViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AssignViewDialogResult.Canceled);
        }

        public void OnSelectedRowChanged()
        {
            View.HideInfo();
        }

        public void OnSelectionChangedCommand()
        {
            View.HideInfo();
        }
    }
}
