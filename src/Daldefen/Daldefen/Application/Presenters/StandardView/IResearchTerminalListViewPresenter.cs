/*
 * Dialog view presenter contract for researching terminals; callers read the chosen terminal from
 * SelectedTerminal, a CheckableTerminal.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public interface IResearchTerminalListViewPresenter : IViewPresenter, IDialogPresenter
    {
        Dratara.Daldefen.Domain.Entities.CheckableTerminal SelectedTerminal { get; }
    }
}
