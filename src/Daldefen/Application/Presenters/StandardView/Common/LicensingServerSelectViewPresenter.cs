using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Infrastructure.Licensing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The operator enters the address and port of the licensing server (shown with why the last
    /// one granted no licence) or orders a trial licence from it; OK ends the dialog with
    /// Success, Cancel with Canceled.
    /// </summary>
    public class LicensingServerSelectViewPresenter : DialogViewPresenter<ILicensingServerSelectView>, ILicensingServerSelectViewPresenter, ILicensingServerSelectViewEvents
    {
        protected LicensingServerSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ILicensingServerSelectViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new LicensingServerSelectViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        public string ServerAddress { get; set; }

        public int Port { get; set; }

        public string RefusalText { get; set; }

        public override void FillView()
        {
            ILicensingServerSelectView view = (ILicensingServerSelectView)View;
            if (!string.IsNullOrEmpty(ServerAddress) && Port > 0)
            {
                view.ServerAddress = ServerAddress;
                view.Port = Port;
            }
            view.ShowError(RefusalText);
        }

        public void OnOkCommand()
        {
            ILicensingServerSelectView view = (ILicensingServerSelectView)View;
            ServerAddress = view.ServerAddress;
            Port = view.Port;
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// The order goes to the server in the view; the order dialog tells when it is refused,
        /// this one when it is taken.
        /// </summary>
        public void OnOrderTrialLicenseCommand()
        {
            ILicensingServerSelectView view = (ILicensingServerSelectView)View;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITrialLicenseOrderViewPresenter>().ShowDialog(
                result => { if (Equals(result, EditViewDialogResult.Success)) view.ShowInfo("Zamówienie licencji próbnej zostało wysłane."); },
                new LicensingServiceFactory(view.ServerAddress, view.Port).Create());
        }

        /// <summary>
        /// The operator edits the fields again, so earlier validation marks go.
        /// </summary>
        public void OnEditCommand()
        {
            ((ILicensingServerSelectView)View).ClearValidatingErrors();
        }
    }
}
