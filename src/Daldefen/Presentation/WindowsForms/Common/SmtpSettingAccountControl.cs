using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig;
using Dratara.Domain.Common.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The e-mail account control as the SMTP setting views use it: made to the views' size, filled
    /// from a setting.
    /// </summary>
    internal static class SmtpSettingAccountControl
    {
        public static EmailAccountConfigCommonCtrl Create()
        {
            return new EmailAccountConfigCommonCtrl { Name = "accountCtrl", MinimumSize = new System.Drawing.Size(420, 180) };
        }

        public static void Fill(EmailAccountConfigCommonCtrl control, SmtpSetting smtpSetting)
        {
            control.ServerSMPT = smtpSetting.Server ?? string.Empty;
            control.Port = smtpSetting.Port == 0 ? string.Empty : smtpSetting.Port.ToString();
            control.AdressEmail = smtpSetting.EmailAddress ?? string.Empty;
            control.AuthenticationNedded = smtpSetting.AuthenticationNeeded;
            control.Login = smtpSetting.Login ?? string.Empty;
            control.Password = smtpSetting.Password ?? string.Empty;
        }
    }
}
