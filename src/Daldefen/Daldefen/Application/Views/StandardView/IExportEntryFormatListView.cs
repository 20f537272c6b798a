/*
 * List screen for export formats: it fills a grid from an array of ExportEntryFormat and reports
 * whether any selected row may be removed.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatListView : IListView
    {
        new IExportEntryFormatListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// A separate member from EventsHandler that has the same type.
        /// </summary>
        IExportEntryFormatListViewEvents EventHandler { get; set; }
        bool IsSelectionContainsRemovableRow { get; }
        void FillControls(ExportEntryFormat[] ExportEntryFormats);
        string GridColumnNameCaption { get; set; }
    }
}
