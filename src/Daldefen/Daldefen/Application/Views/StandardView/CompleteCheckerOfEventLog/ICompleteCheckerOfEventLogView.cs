using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Views.StandardView.CompleteCheckerOfEventLog
{
    /// <summary>
    /// The days of a date range whose event log is incomplete (an entry without exit and the like). Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface ICompleteCheckerOfEventLogView : IListView, IDateRangeReportView
    {
    }
}
