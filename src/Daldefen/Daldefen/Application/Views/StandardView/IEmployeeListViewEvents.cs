/*
 * Adds four parameterless requests to open modal dialogs for serial absences, absence limits,
 * copying leaves and serial events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void ShowModalAddSerialAbsenceView();
        void ShowModalAddSerialAbsenceLimitView();
        void ShowModalCopySerialLeavesView();
        void ShowModalAddSerialEventView();
    }
}
