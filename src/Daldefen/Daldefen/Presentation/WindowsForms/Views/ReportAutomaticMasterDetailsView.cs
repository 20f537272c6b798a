/*
 * Builds the automatic report screen from three child views. SetList places the report list as the
 * master part, and two tabs hold the selected report's details and its log.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły, Dziennik).
    /// </summary>
    public class ReportAutomaticMasterDetailsView : TabbedMasterDetailsView, IReportAutomaticMasterDetailsView
    {
        private ReportAutomaticListView reportAutomaticListView;
        private ReportAutomaticDetailsView reportAutomaticDetailsView;
        private ReportAutomaticLogListView reportAutomaticLogListView;

        public ReportAutomaticMasterDetailsView()
        {
            reportAutomaticListView = new ReportAutomaticListView { Name = "reportAutomaticListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomaticLocalization.NameText };
            reportAutomaticDetailsView = new ReportAutomaticDetailsView { Name = "reportAutomaticDetailsView" };
            SetList(reportAutomaticListView, "Raporty automatyczne");
            AddTab(reportAutomaticDetailsView, "Szczegóły", "Szczegóły");
            // The log list is created after the details tab is added. Unlike the Szczegóły tab, it
            // is added with a single text.
            reportAutomaticLogListView = new ReportAutomaticLogListView { Name = "reportAutomaticLogListView" };
            AddTab(reportAutomaticLogListView, "Dziennik");
            Name = "ReportAutomaticMasterDetailsView";
        }
    }
}
