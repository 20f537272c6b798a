using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// One of the bramki sms, read-only.
    /// </summary>
    public interface ISmsGateDetailsView : IDetailsView
    {
        void FillControls(object smsGate);
    }
}
