/*
 * Edit dialog for an existing PIN code (an EmployeeCard of type KeyboardCode). It loads the record
 * by ID, shows it, and copies the new PIN from the view into CardNumber. It checks the PIN with
 * the same ValidatePin rule as the add dialog and saves through the card proxy service. The Proxy
 * property resolves the service again on every access.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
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
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeAlphaNumericAuthenticationFactorEditViewPresenter : EditViewPresenter<IEmployeeAlphaNumericAuthenticationFactorEditView, EmployeeCard>, IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter, IEmployeeAlphaNumericAuthenticationFactorEditViewEvents
    {
        protected EmployeeAlphaNumericAuthenticationFactorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAlphaNumericAuthenticationFactorEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeDetailsViewLocalization.LocalizeFields(TypedView);
        }

        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        protected override EmployeeCard GetEntityById(int id)
        {
            // GetById's result is passed on as it is, including null when no record has the ID.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeCard entity)
        {
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeCard entity)
        {
            // Only CardNumber changes, so the employee, factor type and description stay as
            // loaded.
            entity.CardNumber = TypedView.PinNumber;
        }

        protected override ValidationResult Validate(EmployeeCard entity)
        {
            // Shares the add dialog's rule: 3 to 8 digits, typed the same twice.
            return EmployeeAlphaNumericAuthenticationFactorAddViewPresenter.ValidatePin(entity.CardNumber, TypedView.RetypePinNumber);
        }

        protected override void UpdateEntity(EmployeeCard entity)
        {
            // Sends the whole loaded entity back, with its untouched fields.
            Proxy.Update(entity);
        }
    }
}
