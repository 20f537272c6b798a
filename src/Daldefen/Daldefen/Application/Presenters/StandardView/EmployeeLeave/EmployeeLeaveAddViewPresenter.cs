/*
 * Adds one leave limit for an employee. The parent list passes a template limit holding the
 * employee and the year. The base add presenter reads the entity from the view and checks it with
 * the shared leave limit validation. It then inserts the entity through the leave proxy service.
 * The absence types are loaded into the view when it fills.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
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

    public class EmployeeLeaveAddViewPresenter : AddViewPresenter<IEmployeeLeaveAddView, EmployeeLeave>, IEmployeeLeaveAddViewPresenter, IEmployeeLeaveAddViewEvents
    {
        protected EmployeeLeaveAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The base texts come first, then the leave field texts.
            EmployeeLeaveLocalization.LocalizeFields(TypedView);
        }

        private IEmployeeLeaveProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>();

        public override void FillView()
        {
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
        }

        protected override EmployeeLeave ReadEntity()
        {
            // With no template limit in Parameters, the fallback uses the current year and sets no
            // employee.
            EmployeeLeave parent = Parameters as EmployeeLeave ?? new EmployeeLeave { Year = (short)DateTime.Today.Year };
            return new EmployeeLeave
            {
                EmployeeID = parent.EmployeeID,
                Year = parent.Year,
                AbsenceTypeID = TypedView.AbsenceTypeId,
                LeaveTypeID = TypedView.AbsenceTypeId,
                DayCount = TypedView.DayCount,
                HourCount = TypedView.HourCount,
                UseConverter = TypedView.UseConverter,
                ConverterNumberOfHoursPerDay = TypedView.ConverterNumberOfHoursPerDay,
            };
        }

        /// <summary>
        /// Validation is shared with the edit and serial dialogs through
        /// EmployeeLeaveLimits.Validate.
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EmployeeLeave entity)
        {
            return EmployeeLeaveLimits.Validate(entity);
        }

        protected override int InsertEntity(EmployeeLeave entity)
        {
            // The id that the proxy returns is the insert result for the base presenter.
            return Proxy.Add(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
