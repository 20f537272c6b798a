/*
 * Builds the group screen in its constructor. A group list becomes the master part and a group
 * details view its only tab, both passed to the TabbedMasterDetailsView base.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class GroupMasterDetailsView : TabbedMasterDetailsView, IGroupMasterDetailsView
    {
        private GroupListView groupListView;
        private GroupDetailsView groupDetailsView;

        public GroupMasterDetailsView()
        {
            // The name column caption comes from GroupLocalization.NameText.
            groupListView = new GroupListView { Name = "groupListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.GroupLocalization.NameText };
            groupDetailsView = new GroupDetailsView { Name = "groupDetailsView" };
            SetList(groupListView, "Grupy");
            AddTab(groupDetailsView, "Szczegóły", "Szczegóły");
            Name = "GroupMasterDetailsView";
        }
    }
}
