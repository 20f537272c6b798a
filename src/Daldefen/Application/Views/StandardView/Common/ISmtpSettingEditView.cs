using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Edits an SMTP setting: its name.
    /// </summary>
    public interface ISmtpSettingEditView : IEditView
    {
        void FillControls(SmtpSetting smtpSetting);
        string FullName { get; }
    }
}
