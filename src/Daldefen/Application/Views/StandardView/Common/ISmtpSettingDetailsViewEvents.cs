using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface ISmtpSettingDetailsViewEvents : IDetailsViewEvents
    {
        /// <summary>Sends a test mail through the shown account.</summary>
        void OnTestCommand();
    }
}
