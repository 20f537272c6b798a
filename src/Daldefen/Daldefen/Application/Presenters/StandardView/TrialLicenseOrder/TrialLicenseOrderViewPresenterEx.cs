using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Licensing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.StandardView.TrialLicenseOrder
{
    /// <summary>
    /// The order of a trial licence: the view shows this computer's id and takes the customer's
    /// data; OK validates them and sends the order (OrderText) to the licensing server given as the
    /// dialog's parameter (or the one in the services); a refusal is shown and the dialog stays,
    /// an order taken ends it with Success. No licence is made here.
    /// </summary>
    public class TrialLicenseOrderViewPresenterEx : DialogViewPresenter<ITrialLicenseOrderView>, ITrialLicenseOrderViewPresenter, ITrialLicenseOrderViewEvents
    {
        protected TrialLicenseOrderViewPresenterEx(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITrialLicenseOrderViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TrialLicenseOrderViewPresenterEx(services, viewRunParameters);
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        public string OrderText { get; private set; }

        private ITrialLicenseOrderView TypedView => (ITrialLicenseOrderView)(object)View;

        public override void FillView()
        {
            TypedView.ComputerId = Environment.MachineName;
        }

        private ValidationResult Validate(ITrialLicenseOrderView view)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(view.CustomerName))
                result.AddError(nameof(view.CustomerName), StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(view.TaxNumber))
                result.AddError(nameof(view.TaxNumber), StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(view.Email) || !view.Email.Contains("@"))
                result.AddError(nameof(view.Email), StandardViewLocalization.RequiredFieldText);
            return result;
        }

        public void OnOkCommand()
        {
            ITrialLicenseOrderView view = TypedView;
            view.ClearValidatingErrors();
            ValidationResult validationResult = Validate(view);
            if (!validationResult.IsValid)
            {
                view.ShowValidatingErrors(validationResult);
                return;
            }

            OrderText = string.Join(Environment.NewLine, view.CustomerName, view.TaxNumber, view.Address, view.ContactPerson, view.Email, view.Phone, view.ComputerId);
            ILicensingService licensingService = Parameters as ILicensingService ?? Services.GetService<ILicensingService>();
            if (!licensingService.OrderTrialLicense(OrderText))
            {
                view.ShowError(string.Format("Serwer licencji {0} nie przyjął zamówienia: {1}", licensingService.ServiceAddress, licensingService.RefusalReason));
                return;
            }
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
