using System;
using System.Collections;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView.CompleteCheckerOfEventLog
{
    /// <summary>
    /// The days of a date range whose event log is incomplete (an entry without exit and the like). Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface ICompleteCheckerOfEventLogView : IView
    {
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        void FillControls(IList rows);
    }
}
