namespace Dratara.Application.Presenters.StandardView.Common
{
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Domain.Common.Entities;
    using Dratara.Infrastructure.Data.Validation;

    /// <summary>
    /// Reads an SMTP setting's name and account from its add or edit view and checks them: name,
    /// server, a port from 1 to 65535 and the sender's address are required, and the login when the
    /// server needs authentication. Errors are named after the views' editors.
    /// </summary>
    public static class SmtpSettingAccountReader
    {
        public static void Read(ISmtpSettingAccountFields view, string name, SmtpSetting entity)
        {
            int port;
            entity.Name = name;
            entity.Server = view.ServerSMTP?.Trim();
            entity.Port = int.TryParse(view.Port, out port) ? port : 0;
            entity.EmailAddress = view.EmailAdress?.Trim();
            entity.AuthenticationNeeded = view.AuthenticationNeeded;
            entity.Login = view.AuthenticationNeeded ? view.Login : null;
            entity.Password = view.AuthenticationNeeded ? view.Password : null;
        }

        public static ValidationResult Validate(SmtpSetting entity)
        {
            ValidationResult result = new ValidationResult();
            Require(result, "Name", entity.Name);
            Require(result, "ServerSMTP", entity.Server);
            if (entity.Port < 1 || entity.Port > 65535)
                result.AddError("Port", "Podaj numer portu od 1 do 65535");
            Require(result, "AdressEmail", entity.EmailAddress);
            if (!string.IsNullOrWhiteSpace(entity.EmailAddress) && !entity.EmailAddress.Contains("@"))
                result.AddError("AdressEmail", "Niepoprawny adres e-mail");
            if (entity.AuthenticationNeeded)
                Require(result, "Login", entity.Login);
            return result;
        }

        private static void Require(ValidationResult result, string propertyName, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                result.AddError(propertyName, StandardViewLocalization.RequiredFieldText);
        }
    }
}
