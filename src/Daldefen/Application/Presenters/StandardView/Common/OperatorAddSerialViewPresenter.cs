/*
 * Creates operator accounts in bulk, one for every employee not yet linked to an operator.
 * GetDataFromDatasource gathers those employees into _employees. FillView loads the name and login
 * patterns, presets the authentication mode and shows previews built from the first of those
 * employees. OnOkCommand validates the form, then builds, saves, logs and optionally mails one
 * operator per employee. Mail failures do not stop the run: they are collected and shown as a
 * warning on the parent view after the dialog has closed.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Security.Entities;
    using Dratara.Domain.Security.Enumerations;
    using Dratara.Infrastructure.Data.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Infrastructure.Mail;
    using Dratara.Domain.Common.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorAddSerialViewPresenter : DialogViewPresenter<IOperatorAddSerialView>, IOperatorAddSerialViewPresenter, IOperatorAddSerialViewEvents
    {
        protected OperatorAddSerialViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorAddSerialViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorAddSerialViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            OperatorLocalization.LocalizeFields(TypedView);
        }

        protected IOperatorAddSerialView TypedView => (IOperatorAddSerialView)(object)View;

        /// <summary>
        /// Looked up from Services on every access rather than cached in a field.
        /// </summary>
        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        /// <summary>
        /// Starts empty, so the previews and OK behave sensibly before data is loaded;
        /// GetDataFromDatasource replaces it.
        /// </summary>
        private IList<Employee> _employees = new List<Employee>();

        /// <summary>
        /// The employees that are no operator yet; each gets one.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // Employee IDs already linked to an operator. Operators with no EmployeeId are
            // filtered out first, so .Value never throws, and the set makes the filter below one
            // lookup per employee.
            HashSet<int> withOperator = new HashSet<int>(Proxy.GetService<IOperatorProxyService>().GetAllTreeListItems()
                .Where(o => o.EmployeeId != null).Select(o => o.EmployeeId.Value));
            // Example: for employees 1, 2 and 3, where only employee 2 already has an operator,
            // employees 1 and 3 are kept.
            _employees = Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID)
                .Where(e => !withOperator.Contains(e.ID)).ToList();
            return GetDataFromDatasourceResult.Success;
        }

        public override void FillView()
        {
            TypedView.FillPatterns(OperatorNamePattern.NamePatterns, OperatorNamePattern.LoginPatterns);
            // The mode is preset before the mode handler runs, so the view's first layout matches
            // it.
            TypedView.SetRacsAuthenticationMode();
            OnAuthenticationModeChanged();
            // Previews come last, once both pattern lists have been filled.
            ShowPreviews();
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        /// <summary>
        /// Each pattern's change shows its own preview: the view fills the name patterns (and
        /// raises this) before it has a login pattern to read.
        /// </summary>
        public void OnNameByPatternChangedCommand()
        {
            TypedView.SetNamePreview(OperatorNamePattern.Name(TypedView.PatternName, PreviewEmployee));
        }

        public void OnLoginByPatternChangedCommand()
        {
            TypedView.SetLoginPreview(OperatorNamePattern.Login(TypedView.PatternLogin, PreviewEmployee));
        }

        public void OnAuthenticationModeChanged()
        {
            // Lays the view out again for the mode now selected; FillView calls this once so the
            // first layout is right.
            TypedView.CustomizeViewToCurrentAuthenticationMode((Dratara.Daldefen.Domain.Security.Enumerations.AuthenticationMode)TypedView.AuthenticationMode);
        }

        /// <summary>
        /// The name and login the first employee would get.
        /// </summary>
        private void ShowPreviews()
        {
            OnNameByPatternChangedCommand();
            OnLoginByPatternChangedCommand();
        }

        /// <summary>
        /// When no employee is loaded, a fixed sample employee stands in, so the preview fields
        /// still show a result.
        /// </summary>
        private Employee PreviewEmployee => _employees.FirstOrDefault() ?? new Employee { FirstName = "Jan", LastName = "Kowalski", DaldefenID = "1" };

        /// <summary>
        /// Adds an operator for each employee without one: name and login by the patterns (a login
        /// taken gets a number), the password given or a random one, the employee's e-mail; the
        /// login and password are mailed when asked, and what could not be sent is said in the list.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Errors from an earlier attempt are cleared first, so only the current problems are
            // shown.
            TypedView.ClearValidatingErrors();
            // Read once, so validation and every created operator use the same mode.
            AuthenticationMode mode = (AuthenticationMode)TypedView.AuthenticationMode;
            ValidationResult validation = new ValidationResult();
            if (string.IsNullOrWhiteSpace(TypedView.PatternName))
                validation.AddError("PatternName", StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(TypedView.PatternLogin))
                validation.AddError("PatternLogin", StandardViewLocalization.RequiredFieldText);
            // A domain name is required only in ActiveDirectory mode.
            if (mode == AuthenticationMode.ActiveDirectory && string.IsNullOrWhiteSpace(TypedView.DomainName))
                validation.AddError("DomainName", StandardViewLocalization.RequiredFieldText);
            // In Racs mode with a typed password, the password must be non-empty and equal its
            // confirmation; choosing a random password skips this check.
            if (mode == AuthenticationMode.Racs && !TypedView.RandomPassword && (string.IsNullOrEmpty(TypedView.Password) || TypedView.Password != TypedView.PasswordConfirmation))
                validation.AddError("Password", "Podaj hasło i jego potwierdzenie");
            // Every error is collected before any is shown, so the user sees all missing fields at
            // once, and nothing has been saved yet.
            if (!validation.IsValid)
            {
                TypedView.ShowValidatingErrors(validation);
                return;
            }
            // Checked after validation. When every employee already has an operator there is
            // nothing to add, and the dialog stays open with a warning.
            if (_employees.Count == 0)
            {
                View.ShowWarning("Każdy pracownik jest już operatorem.");
                return;
            }

            IOperatorProxyService operators = Proxy.GetService<IOperatorProxyService>();
            // Existing logins are held in a case-insensitive set, and each new login is added as
            // it is chosen, so two employees who produce the same login in one run still get
            // different ones.
            HashSet<string> logins = new HashSet<string>(operators.GetAllTreeListItems().Select(o => o.Login), StringComparer.OrdinalIgnoreCase);
            List<string> unsent = new List<string>();
            try
            {
                foreach (Employee employee in _employees)
                {
                    string login = OperatorNamePattern.Login(TypedView.PatternLogin, employee);
                    string unique = login;
                    // Example: with "ana" and "ana2" already taken, n=2 hits a taken login and n=3
                    // gives "ana3"; a free login is kept with no number.
                    for (int n = 2; logins.Contains(unique); n++)
                        unique = login + n;
                    logins.Add(unique);
                    // Kept as given: saving the operator puts the password's hash in its place.
                    string password = mode == AuthenticationMode.Racs ? (TypedView.RandomPassword ? OperatorPasswordGenerator.NewPassword() : TypedView.Password) : null;
                    // The mode, domain settings and notification flag come from the form and are
                    // the same for every operator; only the name, login, e-mail and EmployeeId
                    // vary per employee.
                    Operator entity = new Operator
                    {
                        Name = OperatorNamePattern.Name(TypedView.PatternName, employee),
                        Login = unique,
                        ActiveAuthenticationMode = mode,
                        DomainName = mode == AuthenticationMode.ActiveDirectory ? TypedView.DomainName : null,
                        DomainSsl = TypedView.DomainSsl,
                        Password = password,
                        Email = employee.Email,
                        EmployeeId = employee.ID,
                        EmailNotifications = TypedView.EmailNotifications,
                    };
                    // Each operator is added and logged before the next is built, so an exception
                    // part way through stops the loop with the earlier employees already handled.
                    operators.Add(entity);
                    OperatorActivityLogWriter.Write(Services, 2, SystemObjectCode, entity, "Dodanie seryjne");
                    // SendPassword catches its own failures, so a failed mail never reaches the
                    // catch below and never stops the loop.
                    if (TypedView.SendPasswordByEmail)
                        SendPassword(entity, password, unsent);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or saving is logged and shown. The dialog stays open,
                // and the unsent list gathered so far is dropped.
                Logger.Error(ex, StandardErrorMessages.AddingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AddingErrorText, ex.Message));
                return;
            }

            // The dialog closes before the warning so the warning appears on the parent view. If
            // ParentView is not an IBaseView, no warning is shown.
            CloseDialog(AddViewDialogResult.Success);
            if (unsent.Count > 0)
                (ParentView as IBaseView)?.ShowWarning("Nie wysłano wiadomości: " + string.Join("; ", unsent));
        }

        /// <summary>
        /// Mails the operator's login and password by the "Hasło operatora" template through the
        /// default SMTP account (else the first), as the automatic import's mail goes; what could
        /// not be sent (login, password, reason) is added to unsent.
        /// </summary>
        private void SendPassword(Operator entity, string password, IList<string> unsent)
        {
            try
            {
                // A missing address is turned into an exception so it ends up as the same kind of
                // unsent entry as a failed send.
                if (string.IsNullOrWhiteSpace(entity.Email))
                    throw new InvalidOperationException("pracownik nie ma adresu e-mail");
                // A null account also becomes an unsent entry rather than stopping the run.
                SmtpSetting account = SmtpMailSender.DefaultAccount(Proxy) ?? throw new InvalidOperationException("brak konta SMTP");
                // First throws when no template has this name; the catch then records every
                // operator as unsent.
                EmailTemplate template = Proxy.GetService<IEmailTemplateProxyService>().GetAll().First(t => t.Name == "OperatorPassword");
                // {Login} and {Password} are replaced in both the subject and the body; any other
                // placeholders stay as written.
                new SmtpMailSender().Send(account, entity.Email,
                    template.SubjectDisplay.Replace("{Login}", entity.Login).Replace("{Password}", password),
                    template.BodyDisplay.Replace("{Login}", entity.Login).Replace("{Password}", password));
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Operator password mail");
                // The inner exception's message is used when there is one. The entry carries the
                // login and password, so the warning shown after closing still lists them.
                unsent.Add(string.Format("{0} (hasło: {1}) - {2}", entity.Login, password, (ex.InnerException ?? ex).Message));
            }
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
