/*
 * Builds the export format screen in its constructor. An export entry format list becomes the
 * master part and an export entry format details view its only tab, both given to the
 * TabbedMasterDetailsView base through SetList and AddTab.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class ExportEntryFormatMasterDetailsView : TabbedMasterDetailsView, IExportEntryFormatMasterDetailsView
    {
        private ExportEntryFormatListView exportEntryFormatListView;
        private ExportEntryFormatDetailsView exportEntryFormatDetailsView;

        public ExportEntryFormatMasterDetailsView()
        {
            // The description column caption is taken from
            // ExportEntryFormatLocalization.Description, set before the list is handed to SetList.
            exportEntryFormatListView = new ExportEntryFormatListView { Name = "exportEntryFormatListView", GridColumnDescriptionCaption = Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat.ExportEntryFormatLocalization.Description };
            exportEntryFormatDetailsView = new ExportEntryFormatDetailsView { Name = "exportEntryFormatDetailsView" };
            SetList(exportEntryFormatListView, "Formaty eksportu");
            AddTab(exportEntryFormatDetailsView, "Szczegóły", "Szczegóły");
            Name = "ExportEntryFormatMasterDetailsView";
        }
    }
}
