/*
 * Dialog that finds which employee owns a card number. The user types the number or reads it from
 * the desktop reader. OnOkCommand checks that the number is digits only and loads all cards from
 * the server. It takes the first with that exact number, then loads its employee and the
 * employee's group. The owner is shown as an info message and the dialog stays open for the next
 * search. Errors go to the view's validation display, and only Cancel closes the dialog. Changing
 * the number format clears the typed value.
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
    using Dratara.Daldefen.Infrastructure.Readers;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCardFindViewPresenter : DialogViewPresenter<IEmployeeCardFindView>, IEmployeeCardFindViewPresenter, IEmployeeCardFindViewEvents
    {
        protected EmployeeCardFindViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCardFindViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardFindViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IEmployeeCardFindView TypedView => (IEmployeeCardFindView)(object)View;

        private const string CardNotFoundText = "Nie znaleziono karty o tym numerze.";

        private const string InvalidNumberText = "Numer może zawierać tylko cyfry.";

        private const string CardOwnerText = "Karta należy do: {0} ({1}), grupa {2}.";

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The view's own invalid-value message uses the same digits-only text as OnOkCommand's
            // check.
            TypedView.InvalidFactorValueMessage = InvalidNumberText;
            TypedView.GroupHeaderFactorValueCaption = EmployeeDetailsViewLocalization.GridColumnCardPinNumberCaption;
        }

        public void OnSelectedFormatTypeChanged()
        {
            // A value entered under the old format is cleared rather than kept under the new one.
            TypedView.ClearCurrentValue();
        }

        /// <summary>
        /// Puts in the number of the card laid on the desktop reader.
        /// </summary>
        public void OnReadFromReaderCommand()
        {
            try
            {
                // The number read fills the search field but is not searched until OK. A reader
                // failure is shown as a warning and the field stays as it was.
                TypedView.FillValue(Rud3CardReader.ReadCardNumber());
                View.HideInfo();
            }
            catch (Exception ex)
            {
                LastException = ex;
                View.ShowWarning(ex.Message);
            }
        }

        /// <summary>
        /// Finds the card of the number and shows its employee; the dialog stays open for the next
        /// search.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Clears the last search's errors so that only this search's errors show.
            TypedView.ClearValidatingErrors();
            string number = TypedView.Value;
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(number))
                result.AddError("Value", StandardViewLocalization.RequiredFieldText);
            else if (!number.All(char.IsDigit))
                result.AddError("Value", InvalidNumberText);
            IServerProxy proxy = Services.GetService<IServerProxy>();
            // Matching is exact string equality over every card, so "0123" does not find a card
            // stored as "123"; with duplicate numbers the first returned wins.
            Domain.Entities.EmployeeCard card = result.IsValid ? proxy.GetService<IEmployeeCardProxyService>().GetAll().FirstOrDefault(c => c.CardNumber == number) : null;
            Employee employee = card == null ? null : proxy.GetService<IEmployeeProxyService>().GetById(card.EmployeeID);
            // An unknown number and a card whose employee is not found both give the not-found
            // message.
            if (result.IsValid && employee == null)
                result.AddError("Value", CardNotFoundText);
            if (!result.IsValid)
            {
                // Hides the previous owner message so it is not shown next to the new errors.
                View.HideInfo();
                TypedView.ShowValidatingErrors(result);
                return;
            }

            // An employee without a group gives a null group. string.Format then writes an empty
            // string for the group.
            Group group = employee.GroupID == null ? null : proxy.GetService<IGroupProxyService>().GetById(employee.GroupID.Value);
            View.ShowInfo(string.Format(CardOwnerText, employee.UserFriendlyName, employee.DaldefenID, group?.DisplayName));
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
