/*
 * Concurrency conflict view for export formats: FillControls receives three versions of one
 * ExportEntryFormat, and captions name the delimiter, date and time format, and entry and exit
 * code columns.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IExportEntryFormatOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(ExportEntryFormat orginal, ExportEntryFormat current, ExportEntryFormat stored);
        string GridColumnDelimiterCaption { get; set; }
        string GridColumnDateTimeFormatCaption { get; set; }
        string GridColumnEventTypeCodeEntryCaption { get; set; }
        string GridColumnEventTypeCodeExitCaption { get; set; }
    }
}
