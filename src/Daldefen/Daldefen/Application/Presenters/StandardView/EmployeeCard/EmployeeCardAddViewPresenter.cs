/*
 * Add dialog for a transponder card that also holds helpers shared with the other
 * authentication-factor presenters. FactorTypes builds the ID/Name lookup table the card list uses
 * for its type column. NewFactor builds a new EmployeeCard for the employee named by a dialog's
 * MasterDetailsViewParameters; both add dialogs call it. ValidateCard requires a card number and
 * is shared with the card edit dialog. The add itself reads a card factor from the view, validates
 * it and inserts it through the card proxy service.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCardAddViewPresenter : AddViewPresenter<IEmployeeCardAddView, EmployeeCard>, IEmployeeCardAddViewPresenter, IAddViewEvents
    {
        protected EmployeeCardAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCardAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        public override void FillView()
        {
            // The view's defaults come from a fresh EmployeeCard, so they follow that type's own
            // defaults.
            TypedView.SetDefaultValues(new EmployeeCard());
        }

        /// <summary>
        /// The kinds of authentication factor (ID, Name) the card lists name in their type column.
        /// </summary>
        internal static DataTable FactorTypes()
        {
            // Each row's ID is the UserAuthenticationFactorType value as an int, matching
            // FactorTypeID on the cards. Only these two types have rows, so a card of any other
            // type has no name in the lookup.
            DataTable types = new DataTable();
            types.Columns.Add("ID", typeof(int));
            types.Columns.Add("Name", typeof(string));
            types.Rows.Add((int)UserAuthenticationFactorType.DaldefenTransponderCard, "Karta");
            types.Rows.Add((int)UserAuthenticationFactorType.KeyboardCode, "Kod PIN");
            return types;
        }

        /// <summary>
        /// The card belongs to the employee of the dialog's parameters (the card list's employee).
        /// </summary>
        protected override EmployeeCard ReadEntity()
        {
            // Card numbers come with an optional description, unlike PIN codes.
            return NewFactor(Services, Parameters, UserAuthenticationFactorType.DaldefenTransponderCard, TypedView.CardNumber, TypedView.Description);
        }

        /// <summary>
        /// A new authentication factor of the employee of the dialog's parameters (the card list's
        /// employee).
        /// </summary>
        internal static EmployeeCard NewFactor(IServiceProvider services, object parameters, UserAuthenticationFactorType type, string number, string description)
        {
            // When parameters is not a MasterDetailsViewParameters, ID 0 is looked up. If GetById
            // returns null, the card gets EmployeeID 0 and a null EmployeeTAID.
            Employee employee = services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetById((parameters as MasterDetailsViewParameters)?.Id ?? 0);
            return new EmployeeCard
            {
                EmployeeID = employee?.ID ?? 0,
                EmployeeTAID = employee?.DaldefenID,
                FactorTypeID = (int)type,
                CardNumber = number,
                Description = description,
            };
        }

        protected override ValidationResult Validate(EmployeeCard entity)
        {
            return ValidateCard(entity);
        }

        /// <summary>
        /// A card needs its number (when added and edited).
        /// </summary>
        internal static ValidationResult ValidateCard(EmployeeCard entity)
        {
            ValidationResult result = new ValidationResult();
            // A whitespace-only number counts as missing. There is no format check, unlike the
            // PIN's digit rule.
            if (string.IsNullOrWhiteSpace(entity.CardNumber))
                result.AddError("CardNumber", StandardViewLocalization.RequiredFieldText);
            return result;
        }

        protected override int InsertEntity(EmployeeCard entity)
        {
            // Returns the new record's ID from the proxy's Add.
            return Proxy.Add(entity);
        }
    }
}
