using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface ISmtpSettingListView : IListView
    {
        void FillControls(SmtpSetting[] smtpSettings);
    }
}
