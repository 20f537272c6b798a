using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Shows the three versions of an SMTP setting (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface ISmtpSettingOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(SmtpSetting orginal, SmtpSetting current, SmtpSetting stored);
    }
}
