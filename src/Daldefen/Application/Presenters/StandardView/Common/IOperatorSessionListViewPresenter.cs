/*
 * Operator session list presenter contract, adding nothing to IListPartPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface IOperatorSessionListViewPresenter : IListPartPresenter
    {
    }
}
