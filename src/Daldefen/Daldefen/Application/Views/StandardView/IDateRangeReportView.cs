using System;
using System.Collections;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>A document view that shows the rows worked out for a date range and prints them.</summary>
    public interface IDateRangeReportView : IView
    {
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        void FillControls(IList rows);
        void PrintRows();
    }
}
