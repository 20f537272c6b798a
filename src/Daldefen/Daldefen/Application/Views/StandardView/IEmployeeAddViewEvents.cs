/*
 * Extends the add view events with validation, silent save, card list and tab change commands,
 * none taking arguments.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnEmployeeCardListViewClickCommand();
        void OnValidateExecuteCommand();
        void OnExecuteSilentSaveCommand();
        void OnCurrentDetailsTabChanged();
    }
}
