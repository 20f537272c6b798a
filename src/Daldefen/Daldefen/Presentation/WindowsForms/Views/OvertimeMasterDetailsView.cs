/*
 * Builds the overtime screen from two child views. SetList places the overtime list as the master
 * part, and AddTab adds the details view as its only tab, Szczegóły.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class OvertimeMasterDetailsView : TabbedMasterDetailsView, IOvertimeMasterDetailsView
    {
        private OvertimeListView overtimeListView;
        private OvertimeDetailsView overtimeDetailsView;

        public OvertimeMasterDetailsView()
        {
            overtimeListView = new OvertimeListView { Name = "overtimeListView" };
            overtimeDetailsView = new OvertimeDetailsView { Name = "overtimeDetailsView" };
            SetList(overtimeListView, "Nadgodziny");
            AddTab(overtimeDetailsView, "Szczegóły", "Szczegóły");
            Name = "OvertimeMasterDetailsView";
        }
    }
}
