/*
 * Edits the amounts, absence type and converter settings of one leave limit. The limit is loaded
 * through the leave proxy service. The absence types are filled before the limit, so the view's
 * type selector already has the limit's type to select. On save, the view's values are written
 * onto the loaded entity and checked by the shared leave limit validation. The entity is then
 * updated through the proxy.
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

    public class EmployeeLeaveEditViewPresenter : EditViewPresenter<IEmployeeLeaveEditView, EmployeeLeave>, IEmployeeLeaveEditViewPresenter, IEmployeeLeaveEditViewEvents
    {
        protected EmployeeLeaveEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeLeaveLocalization.LocalizeFields(TypedView);
        }

        private IEmployeeLeaveProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>();

        /// <summary>
        /// The view shows the limit's absence type as its LeaveTypeID.
        /// </summary>
        protected override EmployeeLeave GetEntityById(int id)
        {
            EmployeeLeave entity = Proxy.GetById(id);
            // A null result for an unknown id skips the type mapping and goes to the base
            // presenter as is.
            if (entity != null)
                entity.LeaveTypeID = EmployeeLeaveLimits.AbsenceTypeOf(entity);
            return entity;
        }

        protected override void FillControls(EmployeeLeave entity)
        {
            // The types must be in the view before FillControls so that the limit's type can be
            // selected.
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeLeave entity)
        {
            // The chained assignment writes the chosen type to both ids, which keeps them equal as
            // the add dialog does.
            entity.AbsenceTypeID = entity.LeaveTypeID = TypedView.AbsenceTypeId;
            entity.DayCount = TypedView.DayCount;
            entity.HourCount = TypedView.HourCount;
            entity.UseConverter = TypedView.UseConverter;
            entity.ConverterNumberOfHoursPerDay = TypedView.ConverterNumberOfHoursPerDay;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EmployeeLeave entity)
        {
            // The same rules as adding, so an edit cannot store what adding would refuse.
            return EmployeeLeaveLimits.Validate(entity);
        }

        protected override void UpdateEntity(EmployeeLeave entity)
        {
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
