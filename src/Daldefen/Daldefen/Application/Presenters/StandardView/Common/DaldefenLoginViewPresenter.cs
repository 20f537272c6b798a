/*
 * Handles the commands of the regular login dialog. OK checks the typed login, hands the login and
 * password to the session service and closes the dialog with Success only when the service accepts
 * them. Cancel closes it with Canceled. Instances come only from the static creator callback,
 * because the constructor is protected.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The operator logs in with a name and a password; OK ends the dialog with Success only when the session service accepts them.
    /// </summary>
    public class DaldefenLoginViewPresenter : DialogViewPresenter<ILoginView>, ILoginViewPresenter, ILoginViewEvents
    {
        protected DaldefenLoginViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ILoginViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenLoginViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casts View through object to reach Login and Password; the cast throws if the view set
        /// on the presenter is not an ILoginView.
        /// </summary>
        private ILoginView TypedView => (ILoginView)(object)View;

        public void OnOkCommand()
        {
            string login = TypedView.Login;
            // A null, empty or whitespace-only login stops here with a warning, before the session
            // service is asked.
            if (string.IsNullOrWhiteSpace(login))
            {
                View.ShowWarning(LoginLocalization.LoginRequiredText);
                return;
            }

            // A rejected login shows an error; the dialog stays open for another try.
            if (!Services.GetService<ISessionService>().LogIn(login, TypedView.Password))
            {
                View.ShowError(LoginLocalization.LoginFailedText);
                return;
            }

            // Success is reported only after a login the service accepted.
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
