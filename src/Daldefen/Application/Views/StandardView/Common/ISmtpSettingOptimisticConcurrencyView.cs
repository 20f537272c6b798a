using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface ISmtpSettingOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
    }
}
