using System;
using System.Collections;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The breaches of the labour code's working-time rules over a date range. Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface ICompatibilityLaborCodeCheckerView : IListView, IDateRangeReportView
    {
    }
}
