/*
 * Names its base by full namespace, though the using directive already covers it; adds no members
 * of its own.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public interface ICommandPermissionAssignedListViewPresenter : Dratara.Application.Presenters.StandardView.Core.IListPartPresenter
    {
    }
}
