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

    public class EmployeeSelectorViewPresenter : DialogViewPresenter<IEmployeeSelectorView>, IEmployeeSelectorViewPresenter, IGroupAssignEmployeeViewEvents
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

        protected IEmployeeSelectorView TypedView => (IEmployeeSelectorView)(object)View;

        public override void FillView()
        {
            TypedView.FillControls(Services.GetService<IServerProxy>().GetService<ICheckableEmployeeProxyService>().GetAll());
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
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
