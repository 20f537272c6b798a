namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay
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

    public class EmployeeAbsenceDayEditViewPresenter : DialogViewPresenter<IEmployeeAbsenceDayEditView>, IEmployeeAbsenceDayEditViewPresenter, IEmployeeAbsenceDayEditViewEvents
    {
        protected EmployeeAbsenceDayEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAbsenceDayEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceDayEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IEmployeeAbsenceDayEditView TypedView => (IEmployeeAbsenceDayEditView)(object)View;

        public override void FillView()
        {
            TypedView.FillCalendarDayTypes(Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetAll());
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
        }

        public void OnAssignEmployeeAbsenceDayCommand()
        {
            View.HideInfo();
        }

        public void OnUnassignEmployeeAbsenceDayCommand()
        {
            View.HideInfo();
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
