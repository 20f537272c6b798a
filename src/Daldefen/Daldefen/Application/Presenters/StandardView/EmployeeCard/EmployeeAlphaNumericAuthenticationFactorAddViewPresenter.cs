/*
 * Add dialog for a PIN code, stored as an EmployeeCard of type KeyboardCode, with the PIN kept in
 * CardNumber. ReadEntity builds the new factor through EmployeeCardAddViewPresenter.NewFactor,
 * which finds the employee from the dialog's parameters. Validate checks the PIN against the
 * retyped copy. InsertEntity sends the entity to the card proxy service. These overrides supply
 * the read, check and insert steps of AddViewPresenter's add flow. ValidatePin is static and
 * internal so the PIN edit dialog applies the same rule.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Adds a PIN code (a keyboard authentication factor) to the employee of the dialog's
    /// parameters; the code is typed twice.
    /// </summary>
    public class EmployeeAlphaNumericAuthenticationFactorAddViewPresenter : AddViewPresenter<IEmployeeAlphaNumericAuthenticationFactorAddView, EmployeeCard>, IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter, IEmployeeAlphaNumericAuthenticationFactorAddViewEvents
    {
        /// <summary>
        /// Shown on the PinNumber field when a non-empty PIN fails the digit pattern.
        /// </summary>
        private const string InvalidPinText = "Kod PIN to od 3 do 8 cyfr.";

        /// <summary>
        /// Shown on the RePinNumber field when a valid PIN and its retyped copy differ.
        /// </summary>
        private const string PinsDifferText = "Powtórzony kod PIN jest inny.";

        protected EmployeeAlphaNumericAuthenticationFactorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAlphaNumericAuthenticationFactorAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Runs after the base localization and puts in the captions shared by the
            // employee-details views.
            EmployeeDetailsViewLocalization.LocalizeFields(TypedView);
        }

        protected override EmployeeCard ReadEntity()
        {
            // A PIN has no description, so null is passed.
            return EmployeeCardAddViewPresenter.NewFactor(Services, Parameters, UserAuthenticationFactorType.KeyboardCode, TypedView.PinNumber, null);
        }

        protected override ValidationResult Validate(EmployeeCard entity)
        {
            // entity.CardNumber holds what ReadEntity took from PinNumber.
            return ValidatePin(entity.CardNumber, TypedView.RetypePinNumber);
        }

        /// <summary>
        /// A PIN is 3 to 8 digits (the editors' mask) and is typed the same twice (when added and
        /// edited).
        /// </summary>
        internal static ValidationResult ValidatePin(string pin, string retyped)
        {
            ValidationResult result = new ValidationResult();
            // Only the first failing rule is reported. An empty PIN gives "required", and "12" or
            // "12a" fail the pattern. "1234" retyped as "1243" fails the match on RePinNumber. The
            // retyped copy is compared only once the PIN itself passes, and nothing is trimmed, so
            // " 123" fails the pattern.
            if (string.IsNullOrEmpty(pin))
                result.AddError("PinNumber", StandardViewLocalization.RequiredFieldText);
            else if (!Regex.IsMatch(pin, "^[0-9]{3,8}$"))
                result.AddError("PinNumber", InvalidPinText);
            else if (pin != retyped)
                result.AddError("RePinNumber", PinsDifferText);
            return result;
        }

        protected override int InsertEntity(EmployeeCard entity)
        {
            // Returns the new record's ID from the proxy's Add.
            return Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>().Add(entity);
        }
    }
}
