using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Adds an SMTP setting: its name and its account (server, port, sender, login).
    /// </summary>
    public interface ISmtpSettingAddView : IAddView, ISmtpSettingAccountFields
    {
        void SetDefaultValues(SmtpSetting smtpSetting);
        string FullName { get; }
    }
}
