/*
 * Defines the grid that lists automatic reports. FillControls takes an array, and the column
 * captions can be both read and written.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticListView : IListView
    {
        new IReportAutomaticListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Declared alongside EventsHandler with the same type, so an implementation must provide
        /// both properties.
        /// </summary>
        IReportAutomaticListViewEvents EventHandler { get; set; }
        void FillControls(ReportAutomatic[] reports);
        string GridColumnTypeCaption { get; set; }
        string GridColumnDataTransferTypeCaption { get; set; }
        string GridColumnExecutionDateTypeCaption { get; set; }
        string GridColumnExecutionTimeCaption { get; set; }
        string GridColumnTimeRangeTypeCaption { get; set; }
    }
}
