/*
 * Builds the operator activity log screen from two child views. SetList places the log list as the
 * master part, and AddTab adds the details view as the single Szczegóły tab.
 */
using Dratara.Daldefen.Application.Views.StandardView.Operator;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class OperatorActivityLogMasterDetailsView : TabbedMasterDetailsView, IOperatorActivityLogMasterDetailsView
    {
        private OperatorActivityLogListView operatorActivityLogListView;
        private OperatorActivityLogDetailsView operatorActivityLogDetailsView;

        public OperatorActivityLogMasterDetailsView()
        {
            operatorActivityLogListView = new OperatorActivityLogListView { Name = "operatorActivityLogListView" };
            operatorActivityLogDetailsView = new OperatorActivityLogDetailsView { Name = "operatorActivityLogDetailsView" };
            SetList(operatorActivityLogListView, "Dziennik działań operatorów");
            // The same text is passed twice here, while the Dziennik tab of the automatic report
            // view shows that AddTab also accepts a single text.
            AddTab(operatorActivityLogDetailsView, "Szczegóły", "Szczegóły");
            Name = "OperatorActivityLogMasterDetailsView";
        }
    }
}
