/*
 * Adds one employee absence request. FillView loads the employee and absence-type choices into the
 * view, and ReadEntity turns the form into a new request. Validate then checks that request
 * through ValidateRequest, and InsertEntity stamps it as pending with copied display names before
 * sending it to the absence-request proxy service. Every server call resolves its service again
 * through Services and IServerProxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AbsenceRequestAddViewPresenter : AddViewPresenter<IAbsenceRequestAddView, EmployeeAbsenceRequest>, IAbsenceRequestAddViewPresenter, IAddViewEvents
    {
        protected AbsenceRequestAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory used in place of the protected constructor, returned as the presenter interface.
        /// </summary>
        public static IAbsenceRequestAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved again from the server proxy on each access; nothing is cached.
        /// </summary>
        private IEmployeeAbsenceRequestProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceRequestProxyService>();

        public override void FillView()
        {
            // The employee list is asked for with the session token and the current operator's ID.
            // Absence types are fetched with no such arguments.
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            // A fresh, unsaved request gives the form its starting values.
            TypedView.SetDefaultValues(new EmployeeAbsenceRequest());
        }

        protected override EmployeeAbsenceRequest ReadEntity()
        {
            // An employee that is not chosen becomes 0, which ValidateRequest reports as missing.
            // Taking .Date drops any time of day, so dates are compared by whole days.
            return new EmployeeAbsenceRequest
            {
                EmployeeID = TypedView.EmployeeID ?? 0,
                AbsenceTypeID = TypedView.AbsenceTypeID,
                StartDate = TypedView.DateFrom.Date,
                EndDate = TypedView.DateTo.Date,
                Comment = TypedView.Comment,
            };
        }

        /// <summary>
        /// A request needs its employee, absence type and both days, the first not after the last.
        /// </summary>
        protected override ValidationResult Validate(EmployeeAbsenceRequest entity)
        {
            return ValidateRequest(entity);
        }

        /// <summary>
        /// Static and internal, so it needs no presenter instance. Errors are keyed by the view's
        /// field names, not by entity property names. Example: a request from 10 March to 8 March
        /// gets one error on DateTo. A missing start date only gives its required error, because
        /// the order check runs only when both dates are set. A missing end date skips the order
        /// check through the else.
        /// </summary>
        internal static ValidationResult ValidateRequest(EmployeeAbsenceRequest entity)
        {
            ValidationResult result = new ValidationResult();
            if (entity.EmployeeID == 0)
                result.AddError("EmployeeID", StandardViewLocalization.RequiredFieldText);
            if (entity.AbsenceTypeID == null)
                result.AddError("AbsenceTypeID", StandardViewLocalization.RequiredFieldText);
            if (entity.StartDate == default(DateTime))
                result.AddError("DateFrom", StandardViewLocalization.RequiredFieldText);
            if (entity.EndDate == default(DateTime))
                result.AddError("DateTo", StandardViewLocalization.RequiredFieldText);
            else if (entity.StartDate != default(DateTime) && entity.EndDate < entity.StartDate)
                result.AddError("DateTo", "Dzień końcowy jest wcześniejszy niż początkowy");
            return result;
        }

        /// <summary>
        /// Saves the request as pending, with the names its list shows.
        /// </summary>
        protected override int InsertEntity(EmployeeAbsenceRequest entity)
        {
            // The employee and the absence-type names are copied onto the request, so the stored
            // row carries its own display text. If the employee is not found, both employee names
            // stay null.
            IServerProxy proxy = Services.GetService<IServerProxy>();
            Domain.Entities.Employee employee = proxy.GetService<IEmployeeProxyService>().GetById(entity.EmployeeID);
            entity.EmployeeDisplayName = employee?.UserFriendlyName;
            entity.EmployeeDisplayGroupName = employee?.GroupDisplay;
            // AbsenceTypeID.Value needs a non-null type, which is the same condition
            // ValidateRequest checks.
            entity.AbsenceTypeDisplayName = proxy.GetService<IAbsenceTypeProxyService>().GetById(entity.AbsenceTypeID.Value)?.Name;
            // Uses local time. The status is stored as the enum's int value, next to its display
            // name.
            entity.RequestDate = DateTime.Now;
            entity.Status = (int)AcceptanceStatusType.Pending;
            entity.StatusDisplayName = AcceptanceStatusType.Pending.DisplayName();
            return Proxy.Add(entity);
        }
    }
}
