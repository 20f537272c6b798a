/*
 * Terminal master-details screen: a TerminalListView as the list and a TerminalDetailsView as the
 * only tab, placed through the shared tabbed layout.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class TerminalMasterDetailsView : TabbedMasterDetailsView, ITerminalMasterDetailsView
    {
        private TerminalListView terminalListView;
        private TerminalDetailsView terminalDetailsView;

        public TerminalMasterDetailsView()
        {
            // The grid captions come from the terminal localization texts, not from literals.
            terminalListView = new TerminalListView { Name = "terminalListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.Terminal.TerminalViewLocalization.NameText, GridColumnDescriptionCaption = Dratara.Daldefen.Application.Presenters.StandardView.Terminal.TerminalViewLocalization.DescriptionText };
            terminalDetailsView = new TerminalDetailsView { Name = "terminalDetailsView" };
            SetList(terminalListView, "Terminale");
            // This single tab also sets the caption of the details group.
            AddTab(terminalDetailsView, "Szczegóły", "Szczegóły");
            Name = "TerminalMasterDetailsView";
        }
    }
}
