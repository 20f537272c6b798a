using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Domain.Common.Entities;

namespace Dratara.Daldefen.Infrastructure.Mail
{
    /// <summary>
    /// Sends e-mail through an SMTP account (reports sent by e-mail, the automatic import's mail, an
    /// account's test mail): from the account's address, logging in when the account needs it.
    /// </summary>
    public class SmtpMailSender
    {
        public void Send(SmtpSetting account, string to, string subject, string body, IEnumerable<string> attachmentFiles = null)
        {
            using (MailMessage message = new MailMessage(account.EmailAddress, to, subject, body))
            using (SmtpClient client = new SmtpClient(account.Server, account.Port))
            {
                message.SubjectEncoding = message.BodyEncoding = Encoding.UTF8;
                foreach (string file in attachmentFiles ?? new string[0])
                    message.Attachments.Add(new Attachment(file));
                if (account.AuthenticationNeeded)
                    client.Credentials = new NetworkCredential(account.Login, account.Password);
                client.Send(message);
            }
        }

        /// <summary>
        /// The default SMTP account of the application settings, else the first one; null when there is none.
        /// </summary>
        public static SmtpSetting DefaultAccount(IServerProxy proxy)
        {
            int.TryParse(proxy.GetService<IApplicationSettingProxyService>().GetByName("DefaultSmtpSettingsId")?.Value, out int defaultId);
            var accounts = proxy.GetService<ISmtpSettingProxyService>()?.GetAll() ?? new List<SmtpSetting>();
            return accounts.FirstOrDefault(a => a.ID == defaultId) ?? accounts.FirstOrDefault();
        }

        /// <summary>
        /// Sends a test mail to the account's own address.
        /// </summary>
        public void SendTestMail(SmtpSetting account)
        {
            Send(account, account.EmailAddress, "Daldefen: wiadomość testowa",
                string.Format("Wiadomość testowa wysłana przez konto \"{0}\" (serwer {1}:{2}).", account.Name, account.Server, account.Port));
        }
    }
}
