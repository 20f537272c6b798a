using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Adds an SMTP setting: its name.
    /// </summary>
    public interface ISmtpSettingAddView : IAddView
    {
        void SetDefaultValues(SmtpSetting smtpSetting);
        string FullName { get; }
    }
}
