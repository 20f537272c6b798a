/*
 * Adds year change, historical details, adding limits from the previous year and a used-hours cell
 * double-click to the list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveListViewEvents : IListViewEvents
    {
        void OnSelectedYearChanged();
        void OnTestCommand();
        void OnShowHistoricalDetailsForLeave();
        void OnAddLimitLeavesFromPreviousYear();
        void OnRowCellUsedHoursDoubleClick();
    }
}
