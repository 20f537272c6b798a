namespace Dratara.Daldefen.Application.Presenters.StandardView.OperatorGroupAssign
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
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

        protected IOperatorGroupAssignView TypedView => (IOperatorGroupAssignView)(object)View;

        public void OnTestCommand()
        {
            View.HideInfo();
        }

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
