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

        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        private IList<Employee> _employees = new List<Employee>();

        /// <summary>
        /// The employees that are no operator yet; each gets one.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            HashSet<int> withOperator = new HashSet<int>(Proxy.GetService<IOperatorProxyService>().GetAllTreeListItems()
                .Where(o => o.EmployeeId != null).Select(o => o.EmployeeId.Value));
            _employees = Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID)
                .Where(e => !withOperator.Contains(e.ID)).ToList();
            return GetDataFromDatasourceResult.Success;
        }

        public override void FillView()
        {
            TypedView.FillPatterns(OperatorNamePattern.NamePatterns, OperatorNamePattern.LoginPatterns);
            TypedView.SetRacsAuthenticationMode();
            OnAuthenticationModeChanged();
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

        private Employee PreviewEmployee => _employees.FirstOrDefault() ?? new Employee { FirstName = "Jan", LastName = "Kowalski", DaldefenID = "1" };

        /// <summary>
        /// Adds an operator for each employee without one: name and login by the patterns (a login
        /// taken gets a number), the password given or a random one, the employee's e-mail.
        /// </summary>
        public virtual void OnOkCommand()
        {
            TypedView.ClearValidatingErrors();
            AuthenticationMode mode = (AuthenticationMode)TypedView.AuthenticationMode;
            ValidationResult validation = new ValidationResult();
            if (string.IsNullOrWhiteSpace(TypedView.PatternName))
                validation.AddError("PatternName", StandardViewLocalization.RequiredFieldText);
            if (string.IsNullOrWhiteSpace(TypedView.PatternLogin))
                validation.AddError("PatternLogin", StandardViewLocalization.RequiredFieldText);
            if (mode == AuthenticationMode.ActiveDirectory && string.IsNullOrWhiteSpace(TypedView.DomainName))
                validation.AddError("DomainName", StandardViewLocalization.RequiredFieldText);
            if (mode == AuthenticationMode.Racs && !TypedView.RandomPassword && (string.IsNullOrEmpty(TypedView.Password) || TypedView.Password != TypedView.PasswordConfirmation))
                validation.AddError("Password", "Podaj hasło i jego potwierdzenie");
            if (!validation.IsValid)
            {
                TypedView.ShowValidatingErrors(validation);
                return;
            }
            if (_employees.Count == 0)
            {
                View.ShowWarning("Każdy pracownik jest już operatorem.");
                return;
            }

            IOperatorProxyService operators = Proxy.GetService<IOperatorProxyService>();
            HashSet<string> logins = new HashSet<string>(operators.GetAllTreeListItems().Select(o => o.Login), StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (Employee employee in _employees)
                {
                    string login = OperatorNamePattern.Login(TypedView.PatternLogin, employee);
                    string unique = login;
                    for (int n = 2; logins.Contains(unique); n++)
                        unique = login + n;
                    logins.Add(unique);
                    Operator entity = new Operator
                    {
                        Name = OperatorNamePattern.Name(TypedView.PatternName, employee),
                        Login = unique,
                        ActiveAuthenticationMode = mode,
                        DomainName = mode == AuthenticationMode.ActiveDirectory ? TypedView.DomainName : null,
                        DomainSsl = TypedView.DomainSsl,
                        Password = mode == AuthenticationMode.Racs ? (TypedView.RandomPassword ? OperatorPasswordGenerator.NewPassword() : TypedView.Password) : null,
                        Email = employee.Email,
                        EmployeeId = employee.ID,
                        EmailNotifications = TypedView.EmailNotifications,
                    };
                    operators.Add(entity);
                    OperatorActivityLogWriter.Write(Services, 2, SystemObjectCode, entity, "Dodanie seryjne");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, StandardErrorMessages.AddingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AddingErrorText, ex.Message));
                return;
            }

            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
