/*
 * Commands raised by the absence request list: accept, reject, check or uncheck all, change the
 * date range, and a change in one row's checked state.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestListViewEvents : IListViewEvents
    {
        void OnAcceptCommand();
        void OnRejectCommand();
        void OnCheckUncheckAllCommand();
        void OnChangeDateRangeCommand();
        void OnChangeCheckedRowCommand();
    }
}
