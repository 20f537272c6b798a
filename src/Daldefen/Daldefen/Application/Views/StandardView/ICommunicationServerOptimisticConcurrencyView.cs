using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface ICommunicationServerOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(CommunicationServer orginal, CommunicationServer current, CommunicationServer stored);
    }
}
