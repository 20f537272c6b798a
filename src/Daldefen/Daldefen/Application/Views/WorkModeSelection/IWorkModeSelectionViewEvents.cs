/*
 * Events for the work mode view. This interface adds nothing to the base edit view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.WorkModeSelection
{
    public interface IWorkModeSelectionViewEvents : IEditViewEvents
    {
    }
}
