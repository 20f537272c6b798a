/*
 * Exposes the refresh command's state so it can be read and set.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.Core
{
    public interface IViewCommandStates
    {
        CommandState RefreshCommandState { get; set; }
    }
}
