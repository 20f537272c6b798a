using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Shows the three versions of a role (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface IRoleOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Role orginal, Role current, Role stored);
    }
}
