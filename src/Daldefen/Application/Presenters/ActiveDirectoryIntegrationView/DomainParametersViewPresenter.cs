/*
 * Dialog presenter that asks for a domain name plus the user name and password to read it with.
 * Instances come only from the static creator, which matches PresenterCreatorCallback and can be
 * registered with the presenter manager. FillView seeds the fields, and OnOkCommand validates and
 * copies the view's values into the public properties before closing with Success. A caller should
 * read DomainName, UserName and Password only after Success. Cancel closes without touching them,
 * so they stay null unless an earlier OK set them.
 */
namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.ActiveDirectoryIntegrationView;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DomainParametersViewPresenter : DialogViewPresenter<IDomainParametersView>, IDomainParametersViewPresenter, IEditViewEvents
    {
        protected DomainParametersViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Matches PresenterCreatorCallback, so it can be passed to
        /// ViewPresenterManager.AddPresenterCreator.
        /// </summary>
        public static IDomainParametersViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DomainParametersViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The cast throws if the attached view does not implement IDomainParametersView.
        /// </summary>
        protected IDomainParametersView TypedView => (IDomainParametersView)(object)View;

        public string DomainName { get; private set; }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        /// <summary>
        /// Starts from the domain name it is given.
        /// </summary>
        public override void FillView()
        {
            // Parameters is whatever ShowView or ShowDialog received; a null or non-string value
            // starts the field empty.
            TypedView.DomainName = Parameters as string ?? string.Empty;
            TypedView.UserName = string.Empty;
            TypedView.Password = string.Empty;
        }

        /// <summary>
        /// The domain name is required; the user and password are those the directory is read as.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Old errors are cleared first, so a field the user has fixed no longer shows its
            // message.
            TypedView.ClearValidatingErrors();
            // Whitespace-only input counts as missing: "   " is rejected like an empty field.
            if (string.IsNullOrWhiteSpace(TypedView.DomainName))
            {
                var result = new global::Dratara.Infrastructure.Data.Validation.ValidationResult();
                // The error is keyed by the field's property name.
                result.AddError("DomainName", StandardViewLocalization.RequiredFieldText);
                TypedView.ShowValidatingErrors(result);
                return;
            }

            // Only the domain name is trimmed: "  x  " becomes "x", while user name and password
            // are kept exactly as typed.
            DomainName = TypedView.DomainName.Trim();
            UserName = TypedView.UserName;
            Password = TypedView.Password;
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // Any edit removes the validation messages from a previous OK.
            TypedView.ClearValidatingErrors();
        }
    }
}
