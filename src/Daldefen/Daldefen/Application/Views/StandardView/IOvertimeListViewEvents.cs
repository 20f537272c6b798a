/*
 * Overtime list events: accept, reject, transform and restore commands, toggling all check boxes,
 * a date range change, a change of a checked row and a calculate command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeListViewEvents : IListViewEvents
    {
        void OnAcceptCommand();
        void OnRejectCommand();
        void OnTransformCommand();
        void OnRestoreCommand();
        void OnCheckUncheckAllCommand();
        void OnChangeDateRangeCommand();
        void OnChangeCheckedRowCommand();
        void OnCalculateCommand();
    }
}
