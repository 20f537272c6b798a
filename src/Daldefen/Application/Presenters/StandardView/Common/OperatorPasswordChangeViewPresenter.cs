/*
 * Runs the dialog in which an operator's password is set. GetDataFromDatasource loads the operator
 * named by the view parameters into a field. FillView shows that operator's login and decides
 * whether the current-password box appears. OnOkCommand validates the inputs, saves through the
 * operator proxy, logs the change and closes the dialog. That field is the shared state, so
 * loading must come before filling and confirming.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Infrastructure.Data.Security;
    using Dratara.Domain.Security.Entities;
    using Dratara.Domain.Security.Enumerations;
    using Dratara.Infrastructure.Data.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorPasswordChangeViewPresenter : DialogViewPresenter<IOperatorPasswordChangeView>, IOperatorPasswordChangeViewPresenter, IEditViewEvents
    {
        protected OperatorPasswordChangeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorPasswordChangeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorPasswordChangeViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The double cast through object lets the generic View convert to this interface; a view
        /// of another type throws when accessed.
        /// </summary>
        protected IOperatorPasswordChangeView TypedView => (IOperatorPasswordChangeView)(object)View;

        /// <summary>
        /// Null until loaded, and stays null when the parameters are missing or no operator has
        /// that id.
        /// </summary>
        private Operator _operator;

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        /// <summary>
        /// The as cast gives null when Parameters is of another type, which the loading step treats
        /// as no operator.
        /// </summary>
        private OperatorPasswordChangeViewParameters PasswordParameters => Parameters as OperatorPasswordChangeViewParameters;

        /// <summary>
        /// The current password is asked for when operators change their own, or at login.
        /// </summary>
        private bool AsksOldPassword => PasswordParameters != null && (PasswordParameters.IsPasswordChangeAtLoginView || PasswordParameters.Id == CurrentOperator?.ID);

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // Without parameters the proxy is not called at all.
            _operator = PasswordParameters == null ? null : Proxy.GetById(PasswordParameters.Id);
            return _operator == null ? GetDataFromDatasourceResult.DataNotExists : GetDataFromDatasourceResult.Success;
        }

        public override void FillView()
        {
            TypedView.Login = _operator?.Login;
            // False when there are no parameters or no current operator, since a null ID never
            // equals the parameter id.
            TypedView.OldPasswordVisible = AsksOldPassword;
        }

        /// <summary>
        /// The new password is required and repeated; the current one, when asked for, must be
        /// right. The operator's password becomes the new one.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Guards against confirming after loading failed; the dialog closes with Error instead
            // of validating.
            if (_operator == null)
            {
                CloseDialog(EditViewDialogResult.Error);
                return;
            }

            // Old messages are cleared first so only errors from this attempt are shown.
            TypedView.ClearValidatingErrors();
            ValidationResult result = new ValidationResult();
            // A null entry is verified as an empty string against the operator's stored Password
            // value.
            if (AsksOldPassword && !PasswordHasher.Verify(TypedView.OldPassword ?? string.Empty, _operator.Password))
                result.AddError("OldPassword", "Niepoprawne hasło");
            // The checks add to one result, so a wrong old password and a missing new one appear
            // together. The repeat is compared only when the new password is non-empty; for
            // example, abc against abd flags NewPasswordRepeated.
            if (string.IsNullOrEmpty(TypedView.NewPassword))
                result.AddError("NewPassword", StandardViewLocalization.RequiredFieldText);
            else if (TypedView.NewPassword != TypedView.NewPasswordRepeated)
                result.AddError("NewPasswordRepeated", "Hasła różnią się");
            if (!result.IsValid)
            {
                TypedView.ShowValidatingErrors(result);
                return;
            }

            try
            {
                _operator.Password = TypedView.NewPassword;
                Proxy.Update(_operator);
                // Logged only after Update returns without throwing.
                OperatorActivityLogWriter.Write(Services, OperatorActivityLogCommands.PasswordChange, SystemObjectCode, _operator);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                // Returning here keeps the dialog open after an error.
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            TypedView.ClearValidatingErrors();
        }
    }
}
