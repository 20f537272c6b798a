/*
 * Drives the login dialog shown before the schema migration. OK reads the login and password from
 * the view and refuses a blank login with a warning. It then asks the session service to log in
 * and closes the dialog with Success only when the service accepts. Cancel closes it with
 * Canceled. Instances come only from the static creator callback, because the constructor is
 * protected.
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
    /// The operator logs in before the database schema is migrated, as in the login dialog.
    /// </summary>
    public class DaldefenLoginViewBeforeMigrationPresenter : DialogViewPresenter<ILoginViewBeforeMigration>, ILoginViewBeforeMigrationPresenter, ILoginViewEvents
    {
        protected DaldefenLoginViewBeforeMigrationPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ILoginViewBeforeMigrationPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenLoginViewBeforeMigrationPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casts View through object to reach the view's Login and Password; if the view set on the
        /// presenter is not an ILoginViewBeforeMigration, the cast throws.
        /// </summary>
        private ILoginViewBeforeMigration TypedView => (ILoginViewBeforeMigration)(object)View;

        public void OnOkCommand()
        {
            string login = TypedView.Login;
            // A null, empty or whitespace-only login, such as "   ", stops here with a warning and
            // leaves the dialog open; the session service is not called.
            if (string.IsNullOrWhiteSpace(login))
            {
                View.ShowWarning(LoginLocalization.LoginRequiredText);
                return;
            }

            // A rejected login shows an error and leaves the dialog open, so the operator can try
            // again.
            if (!Services.GetService<ISessionService>().LogIn(login, TypedView.Password))
            {
                View.ShowError(LoginLocalization.LoginFailedText);
                return;
            }

            // Reached only after the session service accepted the login and password.
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
