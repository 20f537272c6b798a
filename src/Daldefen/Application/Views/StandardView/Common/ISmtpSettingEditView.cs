using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Edits an SMTP setting: its name and its account (server, port, sender, login).
    /// </summary>
    public interface ISmtpSettingEditView : IEditView, ISmtpSettingAccountFields
    {
        void FillControls(SmtpSetting smtpSetting);
        string FullName { get; }
    }
}
