using System;
using System.Collections;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// An individual report: an employee's work history over a date range, day by day. Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface IReportCenterIndividualReportView : IView
    {
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        void FillControls(IList rows);
    }
}
