using System;
using System.Collections;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The employees' attendance over a date range: entry and exit of each day. Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface IAttendanceListView : IListView, IDateRangeReportView
    {
    }
}
