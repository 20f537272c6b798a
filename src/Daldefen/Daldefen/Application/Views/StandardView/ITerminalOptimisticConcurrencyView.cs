using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Shows the three versions of a terminal (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface ITerminalOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Dratara.Daldefen.Domain.Entities.Terminal orginal, Dratara.Daldefen.Domain.Entities.Terminal current, Dratara.Daldefen.Domain.Entities.Terminal stored);
    }
}
