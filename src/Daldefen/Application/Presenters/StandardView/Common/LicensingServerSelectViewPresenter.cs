using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The operator enters the address and port of the licensing server; OK ends the dialog with
    /// Success, Cancel with Canceled.
    /// </summary>
    public class LicensingServerSelectViewPresenter : DialogViewPresenter<ILicensingServerSelectView>, ILicensingServerSelectViewPresenter, IEditViewEvents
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

        public string ServerAddress { get; private set; }

        public int Port { get; private set; }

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
        /// The operator edits the fields again, so earlier validation marks go.
        /// </summary>
        public void OnEditCommand()
        {
            ((ILicensingServerSelectView)View).ClearValidatingErrors();
        }
    }
}
