/*
 * Read-only view of one export format: it receives the data source type and padding mode pick
 * lists and an ExportEntryFormat to display, and takes the shared field labels.
 */
using System.Collections;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatDetailsView : IDetailsView, IExportEntryFormatLabels
    {
        new IExportEntryFormatDetailsViewEvents EventsHandler { get; set; }
        void FillControls(ExportEntryFormat exportEntryFormat);
        void FillLists(IList dataSourceTypes, IList paddingModes);
    }
}
