namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The account fields an SMTP setting's add and edit views offer.
    /// </summary>
    public interface ISmtpSettingAccountFields
    {
        string ServerSMTP { get; }
        string Port { get; }
        string EmailAdress { get; }
        bool AuthenticationNeeded { get; }
        string Login { get; }
        string Password { get; }
    }
}
