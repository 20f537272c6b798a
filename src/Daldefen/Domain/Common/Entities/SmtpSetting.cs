using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// An e-mail account the program sends through: its SMTP server and port, the sender's address
    /// and, when the server needs it, the login and password.
    /// </summary>
    public class SmtpSetting : NamedEntityBase
    {
        public string Server { get; set; }

        public int Port { get; set; }

        public string EmailAddress { get; set; }

        public bool AuthenticationNeeded { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }
    }
}
