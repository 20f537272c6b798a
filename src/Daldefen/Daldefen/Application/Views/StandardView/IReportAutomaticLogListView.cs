/*
 * Defines a list of LongRunningTaskLog entries, with captions for the timestamp and message
 * columns. FillControls takes an IList rather than an array.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticLogListView : IListView
    {
        new IReportAutomaticLogListViewEvents EventsHandler { get; set; }
        void FillControls(IList<LongRunningTaskLog> logs);
        string GridColumnTimestampCaption { get; set; }
        string GridColumnMessageCaption { get; set; }
    }
}
